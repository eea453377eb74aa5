/*
 * Pairs a test tree name with a list of docked debug windows.
 */
using System.Collections;

namespace RALNOZA.QTMInterface
{
	public class DebugWinInfo
	{
		public string currTestTreeName;
		public ArrayList dockedDebugWindows;
	}
}
