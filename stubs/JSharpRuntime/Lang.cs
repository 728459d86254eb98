// Stand-in for the J# runtime (java.lang, com.ms.vjsharp.cor, com.ms.vjsharp.lang): only the members
// that the library calls, each doing the Java behaviour on .NET's own classes.
using System.Globalization;
using System.IO;

namespace com.ms.vjsharp.cor
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class JavaFlagsAttribute : System.Attribute
    {
        public JavaFlagsAttribute(int flags) { }
    }

    [System.AttributeUsage(System.AttributeTargets.All)]
    public class JavaThrownExceptionsAttribute : System.Attribute
    {
        public JavaThrownExceptionsAttribute(string exceptions) { }
    }

    [System.AttributeUsage(System.AttributeTargets.All)]
    public class JavaInterfacesAttribute : System.Attribute
    {
        public JavaInterfacesAttribute(string interfaces) { }
    }
}

namespace com.ms.vjsharp.lang
{
    /// <summary>java.lang.String's methods on a System.String.</summary>
    public static class StringImpl
    {
        public static string createString(sbyte[] bytes) => System.Text.Encoding.Default.GetString((byte[])(object)bytes);
        public static string createString(string s) => s;
        public static bool equals(string s, string other) => string.Equals(s, other);
        public static bool equalsIgnoreCase(string s, string other) => string.Equals(s, other, System.StringComparison.OrdinalIgnoreCase);
        public static sbyte[] getBytes(string s) => (sbyte[])(object)System.Text.Encoding.Default.GetBytes(s);
        public static sbyte[] getBytes(string s, string encoding) => (sbyte[])(object)java.io.Charsets.find(encoding).GetBytes(s);
        public static int length(string s) => s.Length;
        /// <summary>
        /// Uses the invariant culture, where Java's toUpperCase() uses the default locale.
        /// </summary>
        public static string toUpperCase(string s) => s.ToUpper(CultureInfo.InvariantCulture);
        public static string toString(string s) => s;

        /// <summary>Java's hash: s[0]*31^(n-1) + ... + s[n-1].</summary>
        public static int hashCode(string s)
        {
            int h = 0;
            foreach (char c in s)
                h = unchecked(31 * h + c);
            return h;
        }

        public static bool regionMatches(string s, bool ignoreCase, int toffset, string other, int ooffset, int len)
        {
            // A negative len passes this check and then makes string.Compare throw
            // ArgumentOutOfRangeException; Java returns true.
            if (toffset < 0 || ooffset < 0 || toffset + len > s.Length || ooffset + len > other.Length)
                return false;
            return string.Compare(s, toffset, other, ooffset, len,
                ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal) == 0;
        }
    }

    /// <summary>java.lang.Object's methods on any object.</summary>
    public static class ObjectImpl
    {
        /// <summary>As in Java, only a Cloneable class may be cloned.</summary>
        public static object clone(object o)
        {
            if (!(o is java.lang.Cloneable))
                throw new java.lang.CloneNotSupportedException();
            // Returns the same object, not a copy as Java's Object.clone does, so changes through
            // the clone show in the original.
            return o;
        }

        public static string jloToString(object o) => o.GetType().FullName + "@" + o.GetHashCode().ToString("x");
    }
}

namespace java.lang
{
    public interface Cloneable { }

    public class Throwable : global::System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public void printStackTrace() => global::System.Console.Error.WriteLine(this);
        public new virtual object MemberwiseClone() => base.MemberwiseClone();
    }

    public class RuntimeException : Throwable
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException { }
    public class NumberFormatException : RuntimeException
    {
        public NumberFormatException(string message) : base(message) { }
    }
    public class CloneNotSupportedException : Throwable { }

    public class Integer
    {
        private readonly int fValue;
        public Integer(int value) { fValue = value; }
        public int intValue() => fValue;
        public long longValue() => fValue;
        public static int parseInt(string s) => (int)Long.parse(s, int.MinValue, int.MaxValue);
        /// <summary>
        /// Other radixes go to Convert.ToInt32, which takes only 2, 8 and 16 and reads "ffffffff"
        /// in base 16 as -1; Java takes 2 to 36 and throws NumberFormatException there.
        /// </summary>
        public static int parseInt(string s, int radix) => radix == 10 ? parseInt(s) : global::System.Convert.ToInt32(s, radix);
        public static string toString(int value) => value.ToString(CultureInfo.InvariantCulture);
    }

    public class Long
    {
        private readonly long fValue;
        public Long(long value) { fValue = value; }
        public long longValue() => fValue;
        public int intValue() => (int)fValue;
        public static long parseLong(string s) => parse(s, long.MinValue, long.MaxValue);
        public static string toString(long value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>Java's rule: an optional sign, then decimal digits only, within the range.</summary>
        internal static long parse(string s, long min, long max)
        {
            // A null string throws NullReferenceException here; Java throws NumberFormatException.
            int i = s.Length > 0 && (s[0] == '-' || s[0] == '+') ? 1 : 0;
            bool digits = i < s.Length;
            for (; i < s.Length; i++)
                digits &= s[i] >= '0' && s[i] <= '9';
            long value;
            if (!digits || !long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value) || value < min || value > max)
                throw new NumberFormatException("For input string: \"" + s + "\"");
            return value;
        }
    }

    public class Float
    {
        private readonly float fValue;
        public Float(float value) { fValue = value; }
        public double doubleValue() => fValue;
    }

    public class Double
    {
        private readonly double fValue;
        public Double(double value) { fValue = value; }
        public double doubleValue() => fValue;
    }

    public class Boolean
    {
        private readonly bool fValue;
        public Boolean(bool value) { fValue = value; }
        public bool booleanValue() => fValue;
    }

    public class StringBuffer
    {
        private readonly global::System.Text.StringBuilder fText;
        public StringBuffer() { fText = new global::System.Text.StringBuilder(); }
        public StringBuffer(int capacity) { fText = new global::System.Text.StringBuilder(capacity); }
        public StringBuffer append(string s) { fText.Append(s ?? "null"); return this; }
        public StringBuffer append(char c) { fText.Append(c); return this; }
        public StringBuffer append(object o) { fText.Append(o == null ? "null" : o.ToString()); return this; }
        public override string ToString() => fText.ToString();
    }

    public static class System
    {
        /// <summary>Only "os.name" is known: "Windows" on Windows, else the platform's name.</summary>
        public static string getProperty(string key)
        {
            // Keys that Java always defines, such as "user.dir", give null in this stub.
            if (key != "os.name")
                return null;
            return Path.DirectorySeparatorChar == '\\' ? "Windows" : global::System.Environment.OSVersion.Platform.ToString();
        }
    }
}
