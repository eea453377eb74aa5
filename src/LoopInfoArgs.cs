namespace RALNOZA.QTMInterface
{

	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	#region Global Definitions
    /// <summary>
    /// Each member is a distinct bit, so several changed fields can be combined with |, for example
    /// Value | Units gives 5. The short base type leaves room for bits up to 16384 only.
    /// </summary>
    [Flags]
    public enum ParamFieldChanged : short
    {
        /// <summary>
        /// Zero means no field changed, so test for it with == None instead of HasFlag, because
        /// HasFlag(None) is always true.
        /// </summary>
        None = 0,
        Value = 1,
        DataLogging = 2,
        Units = 4,
        Description = 8,
        GvSet = 16,
        GvGet = 32,
        LowerLimit = 64,
        UpperLimit = 128,
        LoggingCondition = 256,
        ChartingEnabled = 512,
        GvGetLL = 1024,
        GvGetUL = 2048,
    }

	/// <summary>
	/// The limits and the value are strings, so a caller must parse them before comparing numbers.
	/// </summary>
	public struct ParamInfo
	{
		public string FolderName;
		public string TestName;
		public string ParameterName;
		public string ParameterValue;
		public string LowerLimit;
		public string UpperLimit;
		public string Units;
		public bool IsTestIndex;
		public bool ConvertToString;
		public int Index;
		/// <summary>
		/// Array2DIndex is a string and is kept separate from the int Index, so Index alone cannot
		/// address a 2D element.
		/// </summary>
		public string Array2DIndex;
	}

	/// <summary>
	/// iRowIndex and ScenarioID are ints that default to 0, so an unset struct points at row 0 and
	/// not at "no row".
	/// </summary>
	public struct structLoopValues
	{
		public string sLoopName;
		public string sLoopValue;
		public bool bPartOfScenario;
		public int iRowIndex;
		public string sDesc;
		public int ScenarioID;
		public bool isLinkedTree;
	}
	/// <summary>
	/// Used when setting the position of a test within a tree
	/// </summary>
	public enum Position
	{
		First,
		Last,
		PreviousSibling,
		NextSibling,
	};

	/// <summary>
	/// Used when setting the test while moving inside a tree.
	/// </summary>
	public enum NextNodePosition
	{
		/// <summary>
		/// NextNode is used with loops to mean starting over from the beginning, not moving to an
		/// adjacent node.
		/// </summary>
		NextNode,    // used with loops to indicate restart from the beginning.
		FirstChild,  // Used with nodes with children, and set their first.
		LastChild,   // Used with nodes with children, and set their Last child.
		PreviousSibling,
		NextSibling,
	}

	/// <summary>
	/// Numbering starts at 1, so a default(TestMsgType) of 0 matches no member. Members count up in
	/// order, for example OnTestResult is 2 and OnTestStop is 9. Adding or reordering members in
	/// the middle changes every later value that is exchanged.
	/// </summary>
	public enum TestMsgType
	{
		OnTestStart = 1,
		OnTestResult,
		OnUnitStart,
		OnUnitEnd,
		OnCategoryStart,
		OnCategoryEnd,
		OnLoopStart,
		OnLoopEnd,
		OnTestStop,
		OnDLLLoaded,
		OnDebugMsg,
		OnStartOfDebugTesting,
		OnEndOfDebugTesting,
		OnSessionStart,
		OnSessionStop,
		OnFolderStart,
		OnFolderEnd,
		OnEnqueueTest,
		OnDequeueTest,
		OnAbort,		
		OnTargetConnected,
		OnTargetDisConnected,
		OnTestSkipped,

		/// <summary>
		/// These values follow on from OnTestSkipped, which is 23, so OnTestMsgHold is 24.
		/// </summary>
		OnTestMsgHold,
		OnTestMsgClear,
		OnTestMsgSend,
		OnBreak,
		OnLinkedTreeStart,
		OnLinkedTreeEnd,
		OnGoNoGoDidNotStart,
		OnTestNodeSelected,
		QsprHidden,
		OnTestMsgRetryDone,
		StartLogging,
		EndLogging,
		OnTreeDone,
		OnLoggingDone
		
	}

	/// <summary>
	/// Empty is 0 and so is the default value, which is why a test whose type was never set reads
	/// as Empty.
	/// </summary>
	public enum QTMTestTypes
	{
		/// <summary>
		/// Type of test if you are not yet sure if your test is a CTS
		/// test or a VI (Virtual Instrument.)
		/// </summary>
		Empty,

		CTSTest,
		HiveTest,
		ScriptTest,
		LabVIEWTest,
		DotNetTest

	}

	public enum TestCaseTypes
	{
		Manual,
		Automated,
	}

	/// <summary>
	/// Passed is 0, so a test case version whose expected result was never set reads as Passed.
	/// </summary>
	public enum ExpectedResults
	{
		Passed,
		Failed,
	}

	/// <summary>
	/// The debug messages a plugin asks for through GetDebugMsg.
	/// </summary>
	public enum DebugMsgType
	{
		DEBUG_WIN_INFO,
		TRACE_INFO,
		CLEAR_WINDOW,
		POLL_TRACE,
	}

	/// <summary>
	/// Running is pinned to 5, which is the value it would take anyway. Pausing through Aborted
	/// follow on as 6 to 9. Failed is 0, so an unset result reads as Failed.
	/// </summary>
	public enum TestResult { Failed,Passed,Exception,IgnoreSession,Indeterminate, Running=5, Pausing, Skipped, Blocked, Aborted }  

	public enum DataType
	{
	}

	public enum IOType
	{
	}

	#region Serialization
	/// <summary>
	/// The struct is marked Serializable, so every field type must be serializable too, including
	/// the DataTable and whatever is stored in the ArrayLists.
	/// </summary>
	[Serializable]
	public struct ParamValue
	{
		public string ParamName;
		/// <summary>
		/// Value, UL and LL are ArrayLists so that an array parameter can keep one entry per
		/// element. NumElements gives the expected count.
		/// </summary>
		public ArrayList Value;
		public ArrayList UL;
		public ArrayList LL;
		public string Unit;
		public string Desc;
		public string Constraint;
		public int DispHint;
		/// <summary>
		/// UseRunTimeLimits marks whether the run-time limits are used in place of the stored UL
		/// and LL.
		/// </summary>
		public bool UseRunTimeLimits;
		public DataType dataType;
		public ArrayList EnabledCharting;
		public ArrayList EnabledDataLogging;
		public IOType IOType;
		public int NumElements;
		public int ParamRID;
		public ArrayList ParamArrayRIDs;
		public string GvSetName;
		public string GvGetName;
		public string GvGetLowerLimit;
		public string GvGetUpperLimit;
		public string ParentName;
		public System.Data.DataTable DataTableValue;
	}
	#endregion
		public struct PhoneStart
		{
			/// <summary>
			/// count is typed as object, so a reader must cast it and check its type.
			/// </summary>
			public object count;
			public ArrayList configInfo;
		}

        public struct UnitEndData
        {
            public string SerialNumber;
            /// <summary>
            /// TesterConfiguration holds one set for the unit, while TesterConfigForEachSN is a
            /// Hashtable expected to hold a configuration for each serial number.
            /// </summary>
            public Hashtable TesterConfiguration;
            public Hashtable TesterConfigForEachSN;
        }
        public enum PrintMsgOptions
        {
            HeaderInfo,
            RowInfo,
            FilterColInfo,
        }

		/// <summary>
		/// Never is 0 and so is the default, which means a test is set to always run unless it is
		/// changed.
		/// </summary>
		public enum SkipRunSequence
		{
            /// <summary>
            /// Test is set to ALWAYS RUN.
            /// </summary>
            Never,

            /// <summary>
            /// Test is set to ALWAYS SKIP.
            /// </summary>
            Always,

            /// <summary>
            /// The test will only run if the last result is skipped or pass
            /// </summary>
            Pass,

            /// <summary>
            /// The test will only run if the last result is skipped or fail
            /// </summary>
            Fail,

            /// <summary>
            /// The user cannot change the Skip/Run until they logout or change user.
            /// </summary>
            Locked,

            /// <summary>
            /// LinkedToAnotherDocument is only used if a Tree/Doc/Test is set to linked
            /// to another Tree/Doc/Test. This state is NO longer used.
            /// </summary>
            LinkedToAnotherDocument,
		}

		[Serializable]
		public struct TestContainerInfo
		{
			public string FileName;
			public string Version;
		}

		/// <summary>
		/// used when updating test name
		/// </summary>
		public struct TestInfo
		{
			public string CurrTestName;
			public string NewTestName;
		}

		[Serializable]
		public struct TestResultDetails
		{
			public string Comments;
			public string LogFilePath;
			public string ErrCode;
			public string ErrDescription;
			public string Warning;
            public string IRID;
		}


		[Serializable]
		public struct MsgData
		{
			public TestMsgType msgType;
			public TestResult Result;
            /// <summary>
            /// ParamResult is typed as object, so its contents depend on msgType and a reader must
            /// check the type before casting.
            /// </summary>
            public object ParamResult;
            public string TestFullPath;
            public string TestName;
            public bool LoggingEnabled;
            public DateTime time;
            public string TestIndex;
            /// <summary>
            /// NodeRID is a long that defaults to 0 when unset.
            /// </summary>
            public long NodeRID;
            public string LoopDetails;
            public int UnitIndex;
            public string SerialNumber;
            public string ErrorCode;
            public bool IsLinkedRoot;
            /// <summary>
            /// TesterConfiguration is an untyped object; compare UnitEndData, which carries
            /// Hashtables.
            /// </summary>
            public object TesterConfiguration;
			// Used to show version of a test being sent. 12/05
			public TestContainerInfo ContainerInfo;
			// used to show the result details.
			public TestResultDetails ResultDetails;
			public long TestCaseID;
			public string TestCaseName;
			// These will only be populated for MsgType of OnTestStop//
			public DateTime TestStartTime;
			/// <summary>
			/// TestStartTime and TestStopTime stay at DateTime.MinValue unless msgType is
			/// OnTestStop.
			/// </summary>
			public DateTime TestStopTime;
			/// <summary>
			/// if the test is blocked by another test, then this property will contain
			/// the name of the test that it is blocked by.
			/// </summary>
			public string BlockedCRNumber;
			// If TRUE then QTM will NOT send this test msg to plugins.
			public bool DoNotSendToPlugins;
			public string TestPathInTree;
			public long TestCaseRefID;
			public bool IsApprovedTestPlan;
			public string RealName;
		}

		public enum SetupTeardownType
		{
			/// <summary>
			/// NEITHER used if you don't want to set a Test as either a Setup
			/// or Tear down.
			/// </summary>
			Neither,
            /// <summary>
            /// The Test will be set as a SetUp in a new tree.
            /// </summary>
            Setup,
            /// <summary>
            /// The test will be set as a teardown in a new tree.
            /// </summary>
			TearDown,
		}
		/// <summary>
		/// The numbering matches TestResult, Failed 0 and Passed 1, but the two are separate types
		/// and need an explicit cast between them.
		/// </summary>
		public enum TestResultCondition
		{
            Failed,
            Passed,
		}
		public enum TestConditionType
		{
            PreCondition,
            PostCondition,
		}
		/// <summary>
		/// This information is required  for the RunTestRunInfo to run a tree.
		/// </summary>
		public struct RunTreeInfo
		{
			//
			// UUT_SN: Serial number of the unit under test
			public string UUT_SN;

			// PhoneIndex : Index of the phone from among the ones selected to run
			//  Specify the index of the phone that will run test.
			//  If the tree is set to Break after, and the Configuration is to set SN
			//  after then this should be ignored and use the PhoneIndex of BreakInfo.
			public int PhoneIndex;

			// When IsDVT = true, tell QTM that you plan on sending more than one UnitStart message.
			// when running a tree for the same Target/Tester selection.
			//
			public bool IsDVT;
			/// when UseLastSN=True then no SerialNumber is required.  The last one set/sent
			/// will be used.
			public bool UseLastSN;

		}

		public struct SelectNodeInfo
		{
			/// <summary>
			/// TestName that you want selected. If partial names is TRUE then
			/// you can send only the folder name of folder that you want selected.
			/// </summary>
			public string TestName;

            /// <summary>
            /// If IsRealName is TRUE then the TestName should contain the RealName attribute.
            /// </summary>
            public bool IsRealName;

            /// <summary>
            /// If IsPartialName is TRUE then the first test or folder that contains the TestName
            /// string will be selected.
            /// </summary>
            public bool IsPartialName;

		}

		//
		// This information is used when a phone or phones start running a Test Tree.
		//
		public struct SetSNInfo
		{
			/// <summary>
			/// When all the phones are ready to recieve the Serial number then hit "break".
			/// This value will be the index position in the start tree dialog(or your set position)
			/// of the phone/tester/target to start.  If you are linking trees or sending new trees
			/// then all phones will break all at once and this field will be used without incrementing.
			/// Everytime a Break occurs QSPR will increment this serial number
			/// any new trees or TreeIDs sent means all indexes will be reset.
			/// </summary>
			public int PhoneIndex;

			/// <summary>
			/// Serial number of the Unit Under Test
			/// </summary>
			public string SerialNumber;
		}

		/// <summary>
		/// None is 0, the default. Forever is 1, CountDown 2 and ParameterValue 3. None is declared
		/// last but sorts first by value.
		/// </summary>
		public enum LoopTypes
		{
			Forever = 1,
			CountDown,
			ParameterValue,
            None = 0
		}
		
		public struct WSpaceConfig
		{
			/// <summary>
			/// File Name of the file that is always opened at the beginning of an App.
			/// </summary>
			public string alwaysOpenFile;

			/// <summary>
			/// Open the last open file if the app is closes. This feature
			/// takes precedence over the "alwaysOpenFile" above.
			/// </summary>
			public bool openPreviousFile;

			/// <summary>
			/// Size of the Recently Used File list.
			/// </summary>
			public int recentFileListSize;

			/// <summary>
			/// Array List contains an ArrayList of File Info.
			/// </summary>
			public ArrayList recentFileList;

			/// <summary>
			/// Suppress Warning messages.
			/// </summary>
			public bool suppressWarnings;

			/// <summary>
			/// Suppress the Splash screen at startup.
			/// </summary>
			public bool suppressSplashScreen;

			/// <summary>
			/// Verify new CTS.DLL version when an assembly is loaded.
			/// </summary>
			public bool verifyDllVersion;

			/// <summary>
			/// true: / if treenode is test node as it is run
			/// </summary>
			public bool doubleClickRunsTest;

			/// <summary>
			/// Minimize all other apps when application starts.
			/// </summary>
			public bool minimizeAtStartup;

			/// <summary>
			/// Confirm Stop Tree when stop is clicked.
			/// </summary>
			public bool askBeforeStoppingTree;

			/// <summary>
			/// Icon size displayed : small, medium, large.
			/// </summary>
			public string iconSize;
			
			/// <summary>
			/// Icon type displayed : normal, gray-scale.
			/// </summary>
			public string iconType;

			/// <summary>
			/// Default file location for storing debug window content.
			/// </summary>
			public string debugWindowSaveLocation;

			/// <summary>
			/// Default file location for datalogging.
			/// </summary>
			public string testResultsSaveLocation;

			/// <summary>
			/// Font contains the font applied through the app.
			/// </summary>
			public System.Drawing.Font Font;

			/// <summary>
			/// SaveAllDebugWindows tells the app to automatically save debug
			/// windows and datalogging if set true.
			/// </summary>
			public bool SaveAllDebugWindows;

			/// <summary>
			/// This part of the SaveAll.. feature, saves debug windows only if a
			/// test fails
			/// </summary>
			public bool SaveDebugOnlyOnFail;

			/// <summary>
			/// Save results and debug windows in subfolders. This option requires a Test or a
			/// Serial number as the directory path.
			/// </summary>
			public bool SaveInSubFolders;

			/// <summary>
			/// Shows tool tips at the top level GUI
			/// </summary>
			public bool ShowToolTips;

			/// <summary>
			/// Timing entries into the QSPR.txt file is enabled.
			/// </summary>
			public bool TracingEnabled;

			/// <summary>
			/// If a custom completion window is to be opened then this stores the file name.
			/// </summary>
			public string CustomLinkAppName;

			/// <summary>
			/// If custom completion window has command line arguments then they go here.
			/// </summary>
			public string CustomLinkArgs;

			/// <summary>
			/// Unlike its neighbours, CustomToolTip is a plain string with no documentation of its
			/// own.
			/// </summary>
			public string CustomToolTip;

			/// <summary>
			/// set this to false to not display any failed test in the results window. This option
			/// is valid if you don't want to see failures.  It is rather developed for those that are
			/// running pass/fail devices to mag against and don't want to see failed tests if a good
			/// device fails.
			/// </summary>
			public bool ShowFailedTests;

			/// <summary>
			/// If you don't want to bring up the results window for certain reasons then set this to true.
			/// </summary>
			public bool SuppressResultsDialog;

			/// <summary>
			/// Details on which nodes you want to be displayed:
			/// Blocked tests, tests that are founded in IgnoreSessions, both or neither.
			/// </summary>
			public sbyte NodeDetailsChoice;

			/// <summary>
			/// Allow operator to stop a tree that wasn't invoked with/throught the open interface
			/// </summary>
			public bool AllowOperatorRunUnregisteredTrees;

			/// <summary>
			/// Allow operator to stop a tree even if UISession was set to TRUE when calling CloseSession.
			/// </summary>
			public bool AllowOperatorAbortTestRun;

            public string CustomStartupEvents;
		}
    /// <summary>
    /// Each field is a directory path stored as a string, except fileFormat.
    /// </summary>
    public struct RunTimeConfigInfo
    {
        public string logDirectory;
        public string configDirectory;
        public string pluginsDirectory;
        public string traceMsgDirectory;
        public string toolsDirectory;
        public string styleSheetsDirectory;
        public string samplesDirectory;
        public string xlTemplatesDirectory;
        public string tempDirectory;
        public string helpDirectory;
        public string fileFormat;
    }

        public enum PostConditionAction
        {
            None,
            PauseTestTree,
            SkipTheFolder,
            SkipToNextLoopIteration,
            SkipToFirstTestAfterTheLoop,
            SkipToNextCategory,
            CompleteStop,
            IgnoreSession,
            RestartTestTree,
            RestartTestTreeWithoutMustRuns,
            /// <summary>
            /// Branch needs a target, which SetConditionInfo.branchToTestName supplies.
            /// </summary>
            Branch
        }

    /// <summary>
    /// Value is an object, so whatever is stored in it must be serializable for the struct to
    /// serialize.
    /// </summary>
    [Serializable]
    public struct PropertyValue
    {
        public string PropertyName;
        public object Value;
    }
    public struct SetConditionInfo
    {
        public string testIndex;
        public TestConditionType conditionType;
        public string formula;
        /// <summary>
        /// With RunWhenConditionMet the action runs when the formula holds, and conditionActive
        /// switches the whole condition on or off.
        /// </summary>
        public bool RunWhenConditionMet;
        public PostConditionAction action;
        public bool conditionActive;
        public string branchToTestName;
    }
    public struct TestPropertyInfo
    {
        public string testIndex;
        public string propertyName;
        public object value;
        // always set to true.
        public bool convertToString;
    }
    public struct SkipRunSequenceInfo
    {
        public string TestName;
        public SkipRunSequence SkipRunNewValue;
    }
    public struct UserInputInfo
    {
        public string Caption;
        public string Label;
        public string UserInput;
    }
    [Serializable]
    public struct Tpl2Info
    {
        public string ContextName;
        public string ContextType;
        public string TestName;
        public string SaveFileName;
        public DateTime SystemTime;
        public string FilterValue;
        public List<string> FilterList;
        public string Message;
    }

    /// <summary>
    /// Serializable has no effect on an enum, because enums serialize anyway.
    /// </summary>
    [Serializable]
    public enum Tpl2Command
    {
        PrintMessage,
        SaveToTPL2,
        SetFilter,
        SetFilters,
        StartTest,
        StartContext,
        StopContext,
        StopTest,
        Clear
    }

    public enum HTMLCommand
    {
    }
	#endregion

}
