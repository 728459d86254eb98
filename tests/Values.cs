/*
 * Shared helpers for the value tests. Every builds an assoc holding one entry of each kind. Text
 * and Binary write a value to a byte buffer and parse it back, for round-trip checks. The Input
 * overloads wrap bytes as an LLInputStream, Finishes bounds how long a parse may run, and Failing
 * and FailingOutput make reads and writes throw.
 */
using System.IO;
using com.alravia.api;
using Xunit;

// The wire forms depend on the static LLConfig.binaryMode, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>Values of every kind, and the text and binary forms of a value.</summary>
    static class Values
    {
        public static LLValue Every()
        {
            LLValue record = new LLValue().setRecord();
            LLValue table = new LLValue().setTable();
            // Named adds on a table define its columns; the row list added next supplies the
            // single data row, which prints as <b,2>.
            table.add("name", "a");
            table.add("size", 1);
            LLValue row = new LLValue().setList();
            row.add("b");
            row.add(2);
            table.add(row);
            LLValue list = new LLValue().setList();
            list.add(-7);
            list.add(new LLValue().setList());
            LLValue all = new LLValue().setAssoc();
            all.add("integer", -42);
            all.add("long", -5000000000L);
            all.add("double", -0.1);
            // The string holds a quote, a backslash, double quotes, a newline and non-ASCII text,
            // so the text form's escaping and encoding are both exercised.
            all.add("string", "it's a \\ \"line\"\nGrüße €");
            all.add("boolean", true);
            all.add("false", false);
            // The date is given as six parts: year, month, day, hour, minute and second.
            all.add("date", 2024, 3, 9, 14, 5, 0);
            all.add("error", new LLValue().setError(-3));
            all.add("undefined", new LLValue());
            all.add("notset", new LLValue().setNotSet());
            all.add("list", list);
            all.add("record", record);
            all.add("table", table);
            all.add("empty table", new LLValue().setTable());
            all.add("point", new LLValue(new LLPoint(3, -4)));
            all.add("assoc", new LLValue().setAssoc(new LLValue(0)));
            return all;
        }

        public static LLValue Text(LLValue value)
        {
            var bytes = new java.io.ByteArrayOutputStream();
            // false selects the text form; crack parses what format wrote.
            value.format(new LLOutputStream(bytes, false));
            return LLValue.crack(Input(bytes));
        }

        public static LLValue Binary(LLValue value)
        {
            var bytes = new java.io.ByteArrayOutputStream();
            // true selects the binary form, which read parses back.
            value.write(new LLOutputStream(bytes, true));
            return LLValue.read(Input(bytes));
        }

        static LLInputStream Input(java.io.ByteArrayOutputStream bytes)
        {
            // The object cast views the signed byte array as unsigned bytes without converting any
            // value.
            var stream = new MemoryStream((byte[])(object)bytes.toByteArray());
            // The pushback wrapper lets the reader put back a byte it has looked ahead at.
            return new LLInputStream(new java.io.PushbackInputStream(new java.io.InputStream(stream)));
        }

        /// <summary>The text's bytes, then the end of the stream, or a read failure when failAtEnd.</summary>
        public static LLInputStream Input(string text, bool failAtEnd = false)
        {
            var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
            // Failing replaces the normal end of stream with an IOException.
            return new LLInputStream(new java.io.PushbackInputStream(failAtEnd ? new Failing(stream) : new java.io.InputStream(stream)));
        }

        /// <summary>Gives up within five seconds, so that a parser that loops fails its test.</summary>
        public static T Finishes<T>(System.Func<T> parse)
        {
            // The parse runs on a pool thread; if it does not end within 5000 ms the assertion
            // fails while the task keeps running.
            var task = System.Threading.Tasks.Task.Run(parse);
            Assert.True(task.Wait(5000), "the parse did not end");
            // Result rethrows a parse exception wrapped in an AggregateException, which is why
            // callers catch inside the delegate.
            return task.Result;
        }

        class Failing : java.io.InputStream
        {
            readonly MemoryStream fStream;
            public Failing(MemoryStream stream) { fStream = stream; }
            /// <summary>
            /// Only the single-byte read is overridden.
            /// </summary>
            public override int read()
            {
                int b = fStream.ReadByte();
                // Running out of data throws, in the way a dropped connection would.
                if (b < 0)
                    throw new java.io.IOException("connection reset");
                return b;
            }
        }

        /// <summary>An output whose every write fails.</summary>
        public class FailingOutput : java.io.OutputStream
        {
            public override void write(int b) => throw new java.io.IOException("disk full");
            /// <summary>
            /// Both write overloads throw, so every write path fails.
            /// </summary>
            public override void write(sbyte[] b, int off, int len) => throw new java.io.IOException("disk full");
        }
    }
}
