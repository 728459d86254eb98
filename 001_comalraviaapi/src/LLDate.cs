using System;

namespace com.alravia.api {

	/// <summary>
	/// A date and time to the second, type code -7. The parts are the year, the month from 1 to 12,
	/// the day of the month, and hour, minute and second; the text form is D/year/month/day:hour:minute:second,
	/// for example D/2024/3/9:14:5:0.
	/// </summary>
	public class LLDate:LLInstance {

		private java.util.Date fDate;

		public LLDate(java.util.Date value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			this.fDate = value;
		}

		public LLDate(int year, int month, int day, int hour, int minute, int second)
		{
			java.util.Calendar calendar = java.util.Calendar.getInstance();
			calendar.set(year, month - 1, day, hour, minute, second);
			this.fDate = calendar.getTime();
		}

		override public int type()
		{
			return LLValue.LL_DATE;
		}

		override public java.util.Date toDate()
		{
			return this.fDate;
		}

		public override String ToString()
		{
			return "D/" + (fDate.getYear() + 1900) + "/" + (fDate.getMonth() + 1) + "/" + fDate.getDate() + ":" + fDate.getHours() + ":" + fDate.getMinutes() + ":" + fDate.getSeconds();
		}

		/// <summary>
		/// Equal when they fall in the same second.
		/// </summary>
		override public bool equals(LLInstance instance)
		{
			return ToString().Equals(((LLDate) instance).ToString());
		}

		override public void format(LLOutputStream stream)
		{
			stream.writeString(ToString());
		}

		/// <summary>
		/// Skips the 'D', then reads the six numbers and their separators; the first other
		/// character is pushed back.
		/// </summary>
		public static LLDate crack(LLInputStream stream)
		{
			String buffer = stream.readToken("0123456789/:");
			String[] parts = buffer.Split(new char[] {'/', ':'}, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length != 6)
				throw new java.lang.NumberFormatException("Not a date: \"" + buffer + "\"");
			return new LLDate(java.lang.Integer.parseInt(parts[0]), java.lang.Integer.parseInt(parts[1]), java.lang.Integer.parseInt(parts[2]),
				java.lang.Integer.parseInt(parts[3]), java.lang.Integer.parseInt(parts[4]), java.lang.Integer.parseInt(parts[5]));
		}

		/// <summary>
		/// The six parts, each an int.
		/// </summary>
		override public void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_DATE);
			stream.writeInt(fDate.getYear() + 1900);
			stream.writeInt(fDate.getMonth() + 1);
			stream.writeInt(fDate.getDate());
			stream.writeInt(fDate.getHours());
			stream.writeInt(fDate.getMinutes());
			stream.writeInt(fDate.getSeconds());
		}

		public static LLDate read(LLInputStream stream)
		{
			return new LLDate(stream.readInt(), stream.readInt(), stream.readInt(), stream.readInt(), stream.readInt(), stream.readInt());
		}
	}
}
