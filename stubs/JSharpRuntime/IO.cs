// Stand-in for the J# runtime's java.io: only the members that the library calls, on .NET streams.
// As in Java, a single-byte read gives -1 at the end of a stream, and readInt throws EOFException.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace java.io
{
    public class IOException : java.lang.Throwable
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public class EOFException : IOException
    {
        /// <summary>
        /// Java's EOFException made with no argument has a null message; this stub always sets "end
        /// of stream".
        /// </summary>
        public EOFException() : base("end of stream") { }
    }

    public class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException(string message) : base(message) { }
    }

    /// <summary>Java's encoding names on .NET encodings.</summary>
    public static class Charsets
    {
        public static Encoding find(string name)
        {
            if (string.Equals(name, "UTF8", System.StringComparison.OrdinalIgnoreCase) || string.Equals(name, "UTF-8", System.StringComparison.OrdinalIgnoreCase))
                return new UTF8Encoding(false);
            try { return Encoding.GetEncoding(name); }
            catch (System.ArgumentException) { throw new UnsupportedEncodingException(name); }
        }
    }

    public class InputStream
    {
        private readonly Stream fStream;

        protected InputStream() { }
        public InputStream(Stream stream) { fStream = stream; }

        public virtual int read() => fStream.ReadByte();

        /// <summary>The count read, or -1 at the end of the stream.</summary>
        public virtual int read(sbyte[] b, int off, int len)
        {
            if (len == 0)
                return 0;
            int n = fStream.Read((byte[])(object)b, off, len);
            return n == 0 ? -1 : n;
        }
    }

    public class PushbackInputStream : InputStream
    {
        private readonly InputStream fIn;
        private readonly Stack<int> fPushed = new Stack<int>();

        public PushbackInputStream(InputStream @in) { fIn = @in; }

        public override int read() => fPushed.Count > 0 ? fPushed.Pop() : fIn.read();

        public override int read(sbyte[] b, int off, int len)
        {
            // Java fills the rest of the request from the underlying stream after the pushed-back
            // bytes; this stub returns just one pushed-back byte.
            if (len == 0 || fPushed.Count == 0)
                return fIn.read(b, off, len);
            b[off] = (sbyte)fPushed.Pop();
            return 1;
        }

        /// <summary>Pushes back one byte, the low eight bits of b.</summary>
        public virtual void unread(int b) => fPushed.Push(b & 0xFF);
    }

    public class DataInputStream : InputStream
    {
        protected InputStream @in;

        public DataInputStream(InputStream @in) { this.@in = @in; }

        public override int read() => @in.read();
        public override int read(sbyte[] b, int off, int len) => @in.read(b, off, len);

        /// <summary>Four bytes, high byte first.</summary>
        public int readInt()
        {
            int value = 0;
            for (int i = 0; i < 4; i++)
            {
                int b = @in.read();
                if (b < 0)
                    throw new EOFException();
                value = (value << 8) | b;
            }
            return value;
        }

        public new virtual object MemberwiseClone() => base.MemberwiseClone();
    }

    public class OutputStream
    {
        private readonly Stream fStream;

        protected OutputStream() { }
        public OutputStream(Stream stream) { fStream = stream; }

        public virtual void write(int b) => fStream.WriteByte((byte)b);
        public void write(sbyte[] b) => write(b, 0, b.Length);
        public virtual void write(sbyte[] b, int off, int len) => fStream.Write((byte[])(object)b, off, len);
        public virtual void flush() => fStream.Flush();
    }

    public class DataOutputStream : OutputStream
    {
        protected OutputStream @out;

        public DataOutputStream(OutputStream @out) { this.@out = @out; }

        public override void write(int b) => @out.write(b);
        public override void write(sbyte[] b, int off, int len) => @out.write(b, off, len);
        public override void flush() => @out.flush();

        /// <summary>Four bytes, high byte first.</summary>
        public void writeInt(int v)
        {
            write(new sbyte[] { (sbyte)(v >> 24), (sbyte)(v >> 16), (sbyte)(v >> 8), (sbyte)v });
        }
    }

    public class ByteArrayOutputStream : OutputStream
    {
        private readonly MemoryStream fBytes;

        public ByteArrayOutputStream() { fBytes = new MemoryStream(); }
        public ByteArrayOutputStream(int size) { fBytes = new MemoryStream(size); }

        public override void write(int b) => fBytes.WriteByte((byte)b);
        public override void write(sbyte[] b, int off, int len) => fBytes.Write((byte[])(object)b, off, len);
        public override void flush() { }
        public sbyte[] toByteArray() => (sbyte[])(object)fBytes.ToArray();
        public string toString(string encoding) => Charsets.find(encoding).GetString(fBytes.ToArray());
        public override string ToString() => Encoding.Default.GetString(fBytes.ToArray());
    }

    public class File
    {
        private readonly string fPath;

        public File(string path) { fPath = path; }

        public bool exists() => System.IO.File.Exists(fPath) || Directory.Exists(fPath);
        public bool isFile() => System.IO.File.Exists(fPath);
        public long length() => isFile() ? new FileInfo(fPath).Length : 0;

        /// <summary>
        /// A readable directory gives false here, since it cannot be opened as a file; Java's
        /// canRead gives true.
        /// </summary>
        public bool canRead()
        {
            try { using (System.IO.File.OpenRead(fPath)) return true; }
            catch (System.Exception) { return false; }
        }

        /// <summary>Milliseconds since 1970-01-01 UTC, as Java counts them.</summary>
        public long lastModified() => exists() ? new System.DateTimeOffset(System.IO.File.GetLastWriteTimeUtc(fPath)).ToUnixTimeMilliseconds() : 0;
    }
}
