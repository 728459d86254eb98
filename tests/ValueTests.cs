/*
 * Exercises LLValue through the shared helpers in Values. The tests build a value of every kind,
 * then read and change it by name and by position. They check its printed form, round trips
 * through the text form (format and crack) and the binary form (write and read), and the equality
 * rules. They also check how parsing ends on truncated or failing input, which conversions are
 * refused, and conversion to and from DateTime.
 */
using System;
using System.Linq;
using com.alravia.api;
using Xunit;

namespace Backend.Tests
{
    public class ValueTests
    {
        [Fact]
        public void ValuesOfEveryKindAreBuiltReadChangedAndPrinted()
        {
            LLValue all = Values.Every();
            Assert.Equal(-42, all.toInteger("integer"));
            Assert.Equal(-5000000000L, all.toLong("long"));
            Assert.Equal(-0.1, all.toDouble("double"));
            Assert.True(all.toBoolean("boolean"));
            Assert.Equal(LLValue.LL_DATE, all.toValue("date").type());
            // The error entry keeps its code -3, and toInteger reads it back.
            Assert.Equal(-3, all.toValue("error").toInteger());
            Assert.True(all.toValue("notset").isNotSet());
            // The table's named adds define its columns, so column "name" of row 0 is "b" from the
            // added row, not "a".
            Assert.Equal("b", all.toValue("table").toValue("name").toString(0));

            all.setInteger("integer", 7);
            all.toValue("list").add("x");
            Assert.Equal(7, all.toInteger("integer"));
            // The list prints as -7, the empty nested list, and the newly added "x".
            Assert.Equal("{-7,{},x}", all.toValue("list").ToString());
            Assert.Equal("(3,-4)", all.toString("point"));
            // Date parts are printed without zero padding, so 5 minutes shows as 5 and not 05.
            Assert.Equal("D/2024/3/9:14:5:0", all.toString("date"));
            Assert.Equal("V{<name,size><b,2>}", all.toString("table"));
            // Longs carry an L prefix and doubles a G prefix; only the beginning of the string is
            // checked.
            Assert.StartsWith("A<1,?,integer=7,long=L-5000000000,double=G-0.1,", all.ToString());
        }

        [Fact]
        public void TextFormReadsBackEveryKind()
        {
            LLValue all = Values.Every();
            LLValue back = Values.Text(all);
            Assert.Equal(all.ToString(), back.ToString());
            // Both the text and Equals are checked, so a kind that prints the same but reads back
            // differently still fails.
            Assert.Equal(all, back);
        }

        [Fact]
        public void BinaryFormReadsBackEveryKind()
        {
            LLValue all = Values.Every();
            LLValue back = Values.Binary(all);
            Assert.Equal(all.ToString(), back.ToString());
            Assert.Equal(all, back);
            // The table's rows and the nested list come back whole, not only the first entries.
            Assert.Equal(1, back.toValue("table").size());
            Assert.Equal(2, back.toValue("list").size());
        }

        [Fact]
        public void EqualityComparesKindSizeAndContents()
        {
            Assert.Equal(new LLValue(5), new LLValue(5));
            // The same number stored as an int and as a long differs by kind.
            Assert.NotEqual(new LLValue(5), new LLValue(5L));
            Assert.NotEqual(new LLValue("a"), new LLValue("A"));
            Assert.Equal(new LLValue(), new LLValue());
            Assert.Equal(new LLValue(true), new LLValue(true));
            Assert.NotEqual(new LLValue(true), new LLValue(false));

            LLValue shorter = new LLValue().setList();
            shorter.add(1);
            LLValue longer = new LLValue().setList();
            longer.add(1);
            longer.add(2);
            Assert.NotEqual(shorter, longer);

            LLValue one = new LLValue().setAssoc(), other = new LLValue().setAssoc();
            one.add("k", 1);
            other.add("K", 1);
            // Keys are matched regardless of case, so "k" equals "K", and setInteger("k", ...)
            // reaches the entry added as "K".
            Assert.Equal(one, other);
            other.setInteger("k", 2);
            Assert.NotEqual(one, other);
            Assert.False(one.Equals(null));

            // The kinds compare their lengths too, not only the common part.
            Assert.False(LLList.crack(Values.Input("{1}"), '{', '}').equals(LLList.crack(Values.Input("{1,2}"), '{', '}')));
            Assert.False(LLRecord.crack(Values.Input("R<'a'=1>")).equals(LLRecord.crack(Values.Input("R<'a'=1,'b'=2>"))));
        }

        [Fact]
        public void SettersByPositionAndNameStoreTheKindTheyName()
        {
            LLValue list = new LLValue().setList();
            // setSize makes five slots, so each setter below fills a slot by position.
            list.setSize(5);
            list.setError(0, -3);
            // Text arguments are parsed into the kind the setter names, and setLong(2, 5) stores
            // an int argument as a long.
            list.setInteger(1, "12");
            list.setLong(2, 5);
            list.setLong(3, "6");
            list.setDouble(4, "1.5");
            Assert.Equal(new[] { LLValue.LL_ERROR, LLValue.LL_INTEGER, LLValue.LL_LONG, LLValue.LL_LONG, LLValue.LL_DOUBLE },
                new[] { 0, 1, 2, 3, 4 }.Select(i => list.toValue(i).type()));

            LLValue assoc = new LLValue().setAssoc();
            assoc.add("n", 0);
            assoc.add("e", 0);
            // Setting a long on an entry that held the integer 0 changes the entry's kind.
            assoc.setLong("n", 5);
            assoc.setError("e", -3);
            Assert.Equal(LLValue.LL_LONG, assoc.toValue("n").type());
            Assert.True(assoc.toValue("e").isError());
        }

        [Fact]
        public void TextCutShortEndsAndAFailedReadOrWriteIsThrown()
        {
            foreach (string text in new[] { "A<1,?,'a'=1", "R<'a'=1", "'abc" })
                Assert.IsType<LLIOException>(Values.Finishes(() => Record.Exception(() => LLValue.crack(Values.Input(text)))));
            // Parsing an undefined value from unrelated text only has to return.
            Values.Finishes(() => LLUndefined.crack(Values.Input("x")));
            foreach (string text in new[] { "5", "" })
            {
                LLInputStream input = Values.Input(text);
                LLValue.crack(input);
                // A whole number and empty text both leave the stream at its end, so the next read
                // gives -1.
                Assert.Equal(-1, input.read());
            }

            // With failAtEnd set, running out of input throws IOException, and crack reports it as
            // LLIOException.
            Assert.Throws<LLIOException>(() => LLValue.crack(Values.Input("R<'a'=1,'b'=", true)));
            Assert.Throws<LLIOException>(() => LLValue.crack(Values.Input("(3,", true)));
            // false selects text mode; the IOException from the output comes back as
            // LLIOException.
            Assert.Throws<LLIOException>(() => new LLOutputStream(new Values.FailingOutput(), false).writeString("lost"));
        }

        [Fact]
        public void ConversionsRefuseWhatIsOutOfRangeOrOfTheWrongKind()
        {
            Assert.Equal(5, new LLValue(5L).toInteger());
            // 2147483648 is one more than int.MaxValue, so the long does not fit, while 5L does.
            Assert.Throws<LLOutOfRangeException>(() => new LLValue(2147483648L).toInteger());
            // A string is not converted to a number even when it holds digits.
            Assert.Throws<LLIllegalOperationException>(() => new LLValue("5").toInteger());
            Assert.Throws<LLIllegalOperationException>(() => new LLValue(1.5).toLong());
            Assert.Throws<java.lang.NumberFormatException>(() => new LLValue().setInteger("12x"));
            Assert.Throws<java.lang.NumberFormatException>(() => new LLValue().setDouble("one"));
            Assert.Throws<LLUnknownFieldException>(() => Values.Every().toValue("missing"));
            // An empty list has no slot 0.
            Assert.Throws<LLIndexOutOfBoundsException>(() => new LLValue().setList().toValue(0));
        }

        [Fact]
        public void DatesConvertToAndFromDateTime()
        {
            var when = new DateTime(2024, 3, 9, 14, 5, 0);
            LLValueNET date = new LLValueNET(when);
            Assert.Equal(when, date.toDateNET());
            // An LLValue built from the wrapper equals one built from the same six date parts.
            Assert.Equal(new LLValue(2024, 3, 9, 14, 5, 0), new LLValue(date));
        }
    }
}
