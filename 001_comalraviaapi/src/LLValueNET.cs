/*
 * Adds System.DateTime conversion to LLValue by building an LLDate from a java Calendar and
 * reading dates back through java.util.Date's field getters. The add and setDate overloads wrap
 * each DateTime in a new LLValueNET before handing it to fInstance. The toDateNET overloads fetch
 * an element by index, name or both, wrap it, and convert it.
 */
namespace com.alravia.api
{
	public class LLValueNET : LLValue
	{
		public LLValueNET(LLValue val)
		{
			// Wraps val's own fInstance, so element changes made through either object reach the
			// same instance.
			this.fInstance = val.fInstance;
		}
		
		public LLValueNET(System.DateTime val)
		{
			java.util.Calendar calendar = java.util.Calendar.getInstance();
			// Calendar months start at zero, so DateTime Month 3 becomes 2; the fields are read as
			// wall-clock values in the calendar's default time zone, and milliseconds are not
			// taken from val.
			calendar.set(val.Year, val.Month-1, val.Day, val.Hour, val.Minute, val.Second);
			this.fInstance = new LLDate(calendar.getTime());
		}

		public static LLValue valueOf(System.DateTime val)
		{
			return new LLValueNET(val);
		}

		public virtual System.DateTime toDateNET()
		{
			java.util.Date gmtTime = fInstance.toDate();
			// getYear counts years since 1900 and getMonth is zero-based, hence the +1900 and +1;
			// local-time fields are used and milliseconds are dropped.
			return new System.DateTime(gmtTime.getYear() + 1900, gmtTime.getMonth() + 1, gmtTime.getDate(), gmtTime.getHours(), gmtTime.getMinutes(), gmtTime.getSeconds());
		}

		public virtual int add(System.DateTime val)
		{
			return this.fInstance.add(new LLValueNET(val));
		}
		
		public virtual int add(string name, System.DateTime val)
		{
			return this.fInstance.add(name, new LLValueNET(val));
		}
		
		public virtual int add(LLValue name, System.DateTime val)
		{
			return this.fInstance.add(name, new LLValueNET(val));
		}

		public virtual System.DateTime toDateNET(string name)
		{
			LLValueNET val = new LLValueNET(this.fInstance.get(name));
			return val.toDateNET();
		}
		
		public virtual System.DateTime toDateNET(LLValue name)
		{
			LLValueNET val = new LLValueNET(this.fInstance.get(name));
			return val.toDateNET();
		}

		public virtual System.DateTime toDateNET(int n)
		{
			LLValueNET val = new LLValueNET(this.fInstance.get(n));
			return val.toDateNET();
		}
		
		public virtual System.DateTime toDateNET(int n, LLValue name)
		{
			LLValueNET val = new LLValueNET(this.fInstance.get(n, name));
			return val.toDateNET();
		}
		
		public virtual System.DateTime toDateNET(int n, string name)
		{
			LLValueNET val = new LLValueNET(this.fInstance.get(n, name));
			return val.toDateNET();
		}

		public virtual LLValue setDate(System.DateTime val)
		{
			java.util.Calendar calendar = java.util.Calendar.getInstance();
			calendar.set(val.Year, val.Month-1, val.Day, val.Hour, val.Minute, val.Second);
			// Replaces this wrapper's value with a new date and returns this for chaining.
			this.fInstance = new LLDate(calendar.getTime());
			return this;
		}

		public virtual void  setDate(LLValue name, System.DateTime value)
		{
			this.fInstance.set(name, new LLValueNET(value));
		}
		
		public virtual void  setDate(string name, System.DateTime value)
		{
			this.fInstance.set(name, new LLValueNET(value));
		}
		
		public virtual void  setDate(int n, System.DateTime val)
		{
			this.fInstance.set(n, new LLValueNET(val));
		}

		public virtual void  setDate(int n, string name, System.DateTime val)
		{
			this.fInstance.set(n, name, new LLValueNET(val));
		}
		
		public virtual void  setDate(int n, LLValue name, System.DateTime val)
		{
			this.fInstance.set(n, name, new LLValueNET(val));
		}
	}
}
