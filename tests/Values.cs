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
            all.add("string", "it's a \\ \"line\"\nGrüße €");
            all.add("boolean", true);
            all.add("false", false);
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
            value.format(new LLOutputStream(bytes, false));
            return LLValue.crack(Input(bytes));
        }

        public static LLValue Binary(LLValue value)
        {
            var bytes = new java.io.ByteArrayOutputStream();
            value.write(new LLOutputStream(bytes, true));
            return LLValue.read(Input(bytes));
        }

        static LLInputStream Input(java.io.ByteArrayOutputStream bytes)
        {
            var stream = new MemoryStream((byte[])(object)bytes.toByteArray());
            return new LLInputStream(new java.io.PushbackInputStream(new java.io.InputStream(stream)));
        }
    }
}
