// Stand-in for the J# runtime's java.util: only the members that the library calls, on .NET's
// collections and dates.
using System;
using System.Collections.Generic;
using System.Linq;

namespace java.util
{
    public interface Enumeration
    {
        bool hasMoreElements();
        object nextElement();
    }

    /// <summary>Walks a list by position, as Java's enumerations do.</summary>
    internal class ListEnumeration : Enumeration
    {
        private readonly IList<object> fItems;
        private int fNext;

        public ListEnumeration(IList<object> items) { fItems = items; }
        public bool hasMoreElements() => fNext < fItems.Count;
        public object nextElement()
        {
            if (fNext >= fItems.Count)
                throw new InvalidOperationException("no more elements");
            return fItems[fNext++];
        }
    }

    public class Vector
    {
        private readonly List<object> fItems = new List<object>();

        public int size() => fItems.Count;
        public void addElement(object o) => fItems.Add(o);
        public object elementAt(int index) => fItems[index];
        public void setElementAt(object o, int index) => fItems[index] = o;
        public void removeElementAt(int index) => fItems.RemoveAt(index);
        public void removeAllElements() => fItems.Clear();
        public Enumeration elements() => new ListEnumeration(fItems);

        /// <summary>Grows with nulls or drops the tail.</summary>
        public void setSize(int n)
        {
            if (n < fItems.Count)
                fItems.RemoveRange(n, fItems.Count - n);
            while (fItems.Count < n)
                fItems.Add(null);
        }

        /// <summary>As in Java, o.Equals is asked of each element in turn.</summary>
        public int indexOf(object o)
        {
            for (int i = 0; i < fItems.Count; i++)
                if (o == null ? fItems[i] == null : o.Equals(fItems[i]))
                    return i;
            return -1;
        }
    }

    /// <summary>Keys and values come back in the order they were first put.</summary>
    public class Hashtable
    {
        /// <summary>
        /// A null key makes the Dictionary throw ArgumentNullException, where Java's Hashtable
        /// throws NullPointerException.
        /// </summary>
        private readonly Dictionary<object, object> fItems = new Dictionary<object, object>();

        public int size() => fItems.Count;
        public bool containsKey(object key) => fItems.ContainsKey(key);
        /// <summary>
        /// Java's remove returns the removed value, or null; this stub returns nothing.
        /// </summary>
        public void remove(object key) => fItems.Remove(key);
        public Enumeration keys() => new ListEnumeration(fItems.Keys.ToList());
        public Enumeration elements() => new ListEnumeration(fItems.Values.ToList());

        public object get(object key)
        {
            object value;
            return fItems.TryGetValue(key, out value) ? value : null;
        }

        public object put(object key, object value)
        {
            if (value == null)
                throw new java.lang.NullPointerException();
            object old = get(key);
            fItems.Remove(key);
            fItems[key] = value;
            return old;
        }
    }

    /// <summary>A moment in local time; years count from 1900 and months from 0, as in Java.</summary>
    public class Date
    {
        internal readonly DateTime fLocal;

        public Date() : this(DateTime.Now) { }
        public Date(long millis) : this(DateTimeOffset.FromUnixTimeMilliseconds(millis).LocalDateTime) { }
        internal Date(DateTime local) { fLocal = local; }

        public int getYear() => fLocal.Year - 1900;
        public int getMonth() => fLocal.Month - 1;
        public int getDate() => fLocal.Day;
        public int getHours() => fLocal.Hour;
        public int getMinutes() => fLocal.Minute;
        public int getSeconds() => fLocal.Second;
    }

    public class Calendar
    {
        private DateTime fLocal = DateTime.Now;

        public static Calendar getInstance() => new Calendar();

        /// <summary>Month counts from 0. The milliseconds are kept.</summary>
        public void set(int year, int month, int date, int hourOfDay, int minute, int second)
        {
            fLocal = new DateTime(year, 1, 1, 0, 0, 0, fLocal.Millisecond, DateTimeKind.Local)
                .AddMonths(month).AddDays(date - 1).AddHours(hourOfDay).AddMinutes(minute).AddSeconds(second);
        }

        public Date getTime() => new Date(fLocal);
    }

    public class StringTokenizer : Enumeration
    {
        private readonly string[] fTokens;
        private int fNext;

        public StringTokenizer(string s, string delimiters)
        {
            fTokens = s.Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        public bool hasMoreElements() => fNext < fTokens.Length;
        public object nextElement()
        {
            if (fNext >= fTokens.Length)
                throw new InvalidOperationException("no more tokens");
            return fTokens[fNext++];
        }
    }
}
