using System;

namespace com.alravia.api
{
	/// <summary>
	/// An LLPoint instance represents a Livelink API "Point" value.
	/// </summary>
	public class LLPoint : com.alravia.api.LLInstance
	{
		private int fX;
		private int fY;

		/// <summary>
		/// Construct an LLPoint with a pair of integers.
		/// </summary>
		public LLPoint(int x, int y)
		{
			this.fX = x;
			this.fY = y;
		}
		
		/// <summary>
		/// Construct an LLPoint from a pair of long integers.
		/// </summary>
		public LLPoint(long x, long y)
		{
			// The casts keep only the low 32 bits, so values outside the int range wrap rather
			// than fail.
			this.fX = (int) x;
			this.fY = (int) y;
		}

		/// <summary>
		/// Construct an LLPoint from a pair of java.lang.Integers.
		/// </summary>
		public LLPoint(java.lang.Integer x, java.lang.Integer y)
		{
			fX = x.intValue();
			fY = y.intValue();
		}
		
		/// <summary>
		/// Construct an LLPoint from a pair of java.lang.Longs.
		/// </summary>
		public LLPoint(java.lang.Long x, java.lang.Long y)
		{
			// intValue keeps only the low 32 bits of each Long, as in the long constructor.
			fX = x.intValue();
			fY = y.intValue();
		}

		/// <summary>
		/// Returns 17.
		/// </summary>
		public override int type()
		{
			return LLValue.LL_POINT;
		}

		public override bool equals(LLInstance instance)
		{
			// Casts without a type check, so comparing with an instance that is not an LLPoint
			// throws InvalidCastException rather than returning false.
			return (!((com.alravia.api.LLPoint)instance).fX.Equals(fX) || !((com.alravia.api.LLPoint)instance).fY.Equals(fY)) ? false : true;
		}
		
		public override System.String ToString()
		{
			System.Text.StringBuilder p = new System.Text.StringBuilder(128);
			p.Append("(");
			p.Append(System.Convert.ToString(fX));
			p.Append(",");
			p.Append(System.Convert.ToString(fY));
			p.Append(")");
			return p.ToString();
		}
		
		/// <summary>
		/// Writes the same "(x,y)" text as ToString, for example "(3,-4)", which is the form crack
		/// reads back.
		/// </summary>
		public override void format(LLOutputStream stream)
		{
			stream.writeString("(");
			stream.writeString(System.Convert.ToString(fX));
			stream.writeString(",");
			stream.writeString(System.Convert.ToString(fY));
			stream.writeString(")");
		}
		
		/// <summary>
		/// Create LLPoint by reading characters from LLInputStream.
		/// </summary>
		public static LLPoint crack(LLInputStream stream)
		{
			System.Text.StringBuilder sbx = new System.Text.StringBuilder();
			System.Text.StringBuilder sby = new System.Text.StringBuilder();
			System.Text.StringBuilder separator = new System.Text.StringBuilder();
			System.Text.StringBuilder opening = new System.Text.StringBuilder();
			System.Text.StringBuilder closing = new System.Text.StringBuilder();
			
			int x = 0;
			int y = 0;
			char c;
			bool err = false;
			bool done = false;
			bool comma = false;
			
			while (!done && !err)
			{
				try
				{
					 c = (char) stream.read();
					
					// Brackets are collected but never checked, so a missing or extra bracket does
					// not stop the parse.
					if (c == '(') {
						opening.Append(c);
					}
					else if (c == ')') {
						closing.Append(c);
					}
					else if (c == ',' && !comma) {
						separator.Append(c);
						comma = true;
					}
					else if (!comma && 
						(c == '-' || c == '0' || c == '1' || c == '2' || c == '3' || 
						c == '4' || c == '5' || c == '6' || c == '7' || 
						c == '8' || c == '9'))   {
						
						sbx.Append(c);
					}
					else if (comma && 
						(c == '-' || c == '0' || c == '1' || c == '2' || c == '3' || 
						c == '4' || c == '5' || c == '6' || c == '7' || 
						c == '8' || c == '9'))   {
						
						sby.Append(c);
					}
					else {
						// Runs only on the terminating character, so both digit buffers must be
						// non-empty by then or parseInt fails.
						x = java.lang.Integer.parseInt(sbx.ToString(), 10);
						y = java.lang.Integer.parseInt(sby.ToString(), 10);
						// The terminator belongs to whatever follows the point, so it goes back on
						// the stream; the end of the stream does not.
						if (c != '\uffff')
							stream.unread((int) c);
						done = true;
					}
				} 
				catch (java.io.IOException e) 
				{
					// A read failure is thrown, not a point of (0,0) returned.
					err = true;
					throw new LLIOException(e.Message);
				}
			}

			return new LLPoint(x, y);
		}

		public override void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_POINT);
			stream.writeInt(fX);
			stream.writeInt(fY);
		}

		public static LLPoint read(LLInputStream stream)
		{
			return new LLPoint(stream.readInt(), stream.readInt());
		}
	} // public class LLPoint
}
