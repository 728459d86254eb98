using System.Runtime.InteropServices;

namespace com.alravia.api
{
	/// <summary>
	/// Web authentication type backed by LLSSPI.
	/// </summary>
	public class LLNTLM : LLWebAuthType
	{
		nint Pntr(string s)
		{
			return Marshal.StringToHGlobalAnsi(s);
		}

		bool fCreatedCPPLLNTLM;

		public LLNTLM()
		{
			fCreatedCPPLLNTLM = false;
		}

		private LLSSPI netSSPI;

	}
}
