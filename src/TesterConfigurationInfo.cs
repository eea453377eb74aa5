using System;

namespace RALNOZA.QTMInterface
{
	#region Serializable classes
	/// <summary>
	/// This class is used to store Configuration information about each 
	/// individual configuration item in the config file.
	/// </summary>
	[Serializable]
	public class TesterConfigurationInfo
	{
		/// <summary>
		/// One configuration item. Every string defaults to "" except DropdownOptions, which stays
		/// null until it is set.
		/// </summary>
		public bool Editable = false;
		public bool DisplayAtGoNoGo = false;
		public bool IncludeInTestResults = false;
		public bool AddToSessionData = false;
		public bool PartOfUnitID = false;
		public string Name = "";
		public string Value = "";
		public string Description = "";
		public string ErrorMsg = "";
		public string RegEx = "";
		public string DropdownOptions;
		public bool OverwriteWhenLinked = false;

		public TesterConfigurationInfo()
		{
		}

		/// <summary>
		/// Only Name and Value are set; every flag keeps its false default.
		/// </summary>
		public TesterConfigurationInfo(string configName, string configValue)
		{
			Name = configName;
			Value = configValue;
		}
	}
	#endregion
}
