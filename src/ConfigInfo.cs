using System;
using System.Collections;
using System.Xml.Serialization;

namespace RALNOZA.QTMInterface
{
	/// <summary>
	/// This class is used to store Configuration information about each 
	/// individual Plugin file.
	/// </summary>
	[Serializable]
	public class ConfigInfo
	{
		/// <summary>
		/// The initial value "base" is always overwritten by the constructor, so new instances are
		/// named "test".
		/// </summary>
		private string name = "base";
		/// <summary>
		/// Names and Values are parallel lists. An entry at an index in one belongs with the same
		/// index in the other, so keep them the same length.
		/// </summary>
		private ArrayList Values = new ArrayList();
		private ArrayList Names = new ArrayList();

		public ConfigInfo()
		{
			name = "test";
		}

		public string PlugInName
		{
			get {return name;}
			set {name = value;}
		}

		/// <summary>
		/// XmlElement with Type tells XmlSerializer which item types the untyped ArrayList can
		/// hold. Values may be strings or nested ArrayLists.
		/// </summary>
		[XmlElement(Type = typeof(string))]
		[XmlElement(Type = typeof(System.Collections.ArrayList))]
		public ArrayList PlugInConfigValues
		{
			get {return Values;}
			set {Values = value;}
		}

		/// <summary>
		/// Names may hold strings only.
		/// </summary>
		[XmlElement(Type = typeof(string))]
		public ArrayList PlugInConfigNames
		{
			get {return Names;}
			set {Names = value;}
		}    
	}
}
