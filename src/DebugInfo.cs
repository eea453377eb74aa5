using System.Diagnostics;

namespace RALNOZA.QTMInterface
{
	/// <summary>
	/// Passed to tpl2plugin to display
	/// </summary>
	public class DebugInfo
	{
		/// <summary>
		/// A line of debug text for a named window at a given trace level.
		/// </summary>
		public string strWindowName;
		public string strWindowText;
		public TraceLevel traceLevel;

		public DebugInfo(string WinName, string WinText, TraceLevel traceLevel)
		{
			strWindowName = WinName;
			strWindowText = WinText;
			this.traceLevel = traceLevel;
		}
	}

	/// <summary>
	/// Passed to htmlPlugin to print out predetermine number of messsages
	/// in tabular format.
	/// </summary>
	public class PrintMsgInfo
	{
		/// <summary>
		/// Rows of messages for a named window. IsHeaders says how the rows are treated when
		/// printed.
		/// </summary>
		public string strWindowName;
		public string[] Msgs;
		public PrintMsgOptions IsHeaders;

		public PrintMsgInfo(string name, string[] msgs, PrintMsgOptions isHeaders)
		{
			strWindowName = name;
			Msgs = msgs;
			IsHeaders = isHeaders;
		}
	}
}
