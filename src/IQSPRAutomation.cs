using System;
using System.Collections;
using RALNOZA.QTMInterface;

namespace RALNOZA.QTMInterface
{

#region Delegates for automation events

	//
	// TestMsgHandler: Delegate to be used to handle the Test Messages 
	//	It is to be used by all the delegates. (If a new delegate is required,
	//	enter the differentiation in the ArrayList msg's first element. Type string.
	public delegate void TestMsgHandler(ArrayList msg);

	//
	// QSPRClosingMsgHandler: Delegate to be used when the QSPR window is about to close.
	//	required by some applications to close all associated apps to QSPR.
	//
	public delegate void QSPRClosingMsgHandler();

	//
	// DebugMsgHandler: Delegate to be used when a Debug Msg is sent.
	public delegate void DebugMsgHandler(string msg);

#endregion

	/// <summary>
	/// Public Interface for Automation, in order to create delegates
	/// </summary>


	public interface IQSPRAutomation
	{
		//
		// ShowQSPR: show or hide the QSPR window.
		//
        void ShowQSPR(bool on);

		//
		// CloseQSPR: close the QSPR window.
		//
        void CloseQSPR();

		//
		// VerifyProcess: Verifies is a process is running.
		//
        bool VerifyProcess();

		//
		// SuppressAllMessages: Suppress all messages box to return an OK.
		//
        void SuppressAllMessages(bool suppress);

		//
		// SetGlobalVariable: Set a Global Variable
		//
        void SetGlobalVariable(string name, string value);

		//
		// GetGlobalVariable: Get a Global Variable
		//
        string GetGlobalVariable(string name);

		//
		// SendMenuMsg: Send the menu key to the Menu to trigger an event
		//
		void SendMenuMsg(string menuKey);

		//
		// SetSerialNumber: Set the Item number of the Device being tested
		//
		void SetSerialNumber(string serialNumber);

		//
		// LoadTree: Load a Tree in QSPR
		//
        bool LoadTree(string strTreePath);

		//
		// RunTree: Run the Tree loaded in QSPR
		//
		void RunTree();

		//
		// NewTree: Create a New Tree in QSPR
		//
        bool NewTree();

		//
		// StopTree: Stop any current running tree
		//
        bool StopTree();

		//
		// AbortTree: Abort any current running tree
		//
        bool AbortTree();

		//
		// RunSelectedTest: Set/Run Tree with the test names in the Arraylist
		//
		void RunSelectedTest(ArrayList tests);

		//
		// GetTestParameters: Get all test parameters for the selected tree 
		//
        void GetTestParameters(out ArrayList paramList);

		//
		// GetTestResult: Get the test result for the last test runnin within a specified tree.
		//
		void GetTestResult(out TestResult result);

		// 
		// GetTestTreeStatus: Get the status of the test tree. (True - running)
		//
		int GetTestTreeStatus();

        /// <summary>
        /// Renames the test named by CurrTestName to NewTestName; the bool result reports whether
        /// the rename took place.
        /// </summary>
        bool RenameTest(TestInfo testInfo);
        /// <summary>
        /// Takes the test by name only, so when two tests share a name the caller cannot tell which
        /// one is removed.
        /// </summary>
        bool DeleteTest(string TestName);
		#region Events defined  
		/// <summary>
		/// Raised with plain text only, unlike OnTestMsg, which carries a typed ArrayList payload.
		/// </summary>
		event DebugMsgHandler	OnDebugMsg;
		/// <summary>
		/// Takes no arguments, so a handler learns only that the window is closing and must keep
		/// its own state for the apps it shuts down.
		/// </summary>
		event QSPRClosingMsgHandler OnQSPRClosingMsg;
		/// <summary>
		/// Every test message goes through this one event, and a handler reads the kind of message
		/// from the string in the ArrayList's first element.
		/// </summary>
		event TestMsgHandler OnTestMsg;
		#endregion
	}
}
