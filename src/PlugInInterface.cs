using System.Collections;
using System.Windows.Forms;
using System;

namespace RALNOZA.QTMInterface
{
    /// <summary>
    /// Base control for host plugins. Every virtual member has a default that does nothing, so a
    /// subclass overrides only what it needs.
    /// </summary>
    public class BasePlugin : UserControl
    {
        /// <summary>
        /// Separators used inside loop-related names. LOOPS_SEP and LOOPSCENARIO_SEP contain "_",
        /// so changing any of these strings changes how those names are split.
        /// </summary>
        public const string LOOPVALUE_SEP = "__";
        public const string LOOPS_SEP = "_._";
        public const string LOOPSCENARIO_SEP = "_ _";

        /// <summary>
        /// Every plugin starts with its own ConfigInfo, so PlugInConfigInfo is not null unless it
        /// is later set to null.
        /// </summary>
        protected ConfigInfo plugInConfigInfo = new ConfigInfo();

        protected WSpaceConfig wsc;

        /// <summary>
        /// Flag added to allow PlugIn to tell clients its safe/not safe to exit.
        /// Defaulted to true meaning that the PlugIn is ready to close so that
        /// clients that dont override this will not restrict the app from closing
        /// </summary>
        protected bool isSafeToExit = true;

        /// <summary>
        /// Event handler on Config information received
        /// </summary>
        /// <param name="wsc">The workspace configuration</param>
        public virtual void OnConfigInfo(WSpaceConfig wsc)
        {
            // The workspace config is only stored here. An override should call base to keep wsc
            // set.
            this.wsc = wsc;
        }



        /// <summary>
        /// This method is to be executed when a menu command is clicked.
        /// </summary>
        /// <param name="MenuMessage">Menu message</param>
        public virtual bool MenuMessages(string MenuMessage)
        {
            // The default reports that the menu message was handled.
            return true;
        }

        /// <summary>
        /// This method is to be executed when when there is an incoming strings
        /// </summary>
        /// <param name="message">Arraylist of "strings"</param>
        public virtual void OnMsg(ArrayList message)
        {
        }

        public virtual void OnGenericMessage(string messageType, GenericTestData data)
        {
        }

        public virtual void OnGenericParamMessage(string messageType,
            string id, string name, string value, string units, string lowerLimit, string upperLimit)
        {
        }

        public virtual void OnCustomMessage(object customData)
        {
        }

        /// <summary>
        /// The default always allows the plugin to close.
        /// </summary>
        public virtual bool Closing()
        {
            return true;
        }

        /// <summary>
        /// Get/Set Plug In Configuration variables in form of Config Info class
        /// </summary>
        /// <value>ConfigInfo Class. Contains Plugin name, ArrayList of names and values of plugin config variables.</value>
        public virtual ConfigInfo PlugInConfigInfo
        {
            get { return plugInConfigInfo; }
            set { plugInConfigInfo = value; }
        }

        /// <summary>
        /// Flag added to allow PlugIn to tell clients its safe/not safe to exit.
        /// Defaulted to true meaning that the PlugIn is ready to close so that
        /// clients that dont override this will not restrict the app from closing
        /// </summary>
        /// <value>true or false. Useful for implementing close validation of durted forms.</value>
        public virtual bool IsSafeToExit
        {
            // This is kept apart from Closing(); the setter lets the plugin change the value at
            // run time.
            get { return isSafeToExit; }
            set { isSafeToExit = value; }
        }
    }

    /// <summary>
    /// Base for debug output windows. Every member does nothing by default and Caption is empty.
    /// </summary>
    public class DebugWindowPlugIn : BasePlugin
    {
        public virtual void DebugText(string winName, string winText)
        {
        }

        public virtual string Caption
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Write-only, and the base ignores the value.
        /// </summary>
        public virtual bool AppendText
        {
            set
            {
            }
        }

        public virtual void OnTpl2Message(String windowName, Tpl2Command command,
          Tpl2Info tpl2Info)
        {
        }

        public virtual void OpenFile(string fileName)
        {
        }

        public virtual void OnHTMLMessage(String windowName, HTMLCommand command, String textStr)
        {
        }

    }
    /// <summary>
    /// PlugIn that interacts with the TestExecPlus relating to test results
    /// </summary>
    public class TestResultPlugin : BasePlugin
    {

        /// <summary>
        /// Callback delegate between the test tree plugIn and the TestExecPlus
        /// </summary>
        public delegate CallbackResultInfo TestResultsPluginEventHandler(object sender, TestResultsPluginEventArgs e);

        /// <summary>
        /// Follows the event/delegation model
        /// </summary>
        public event TestResultsPluginEventHandler OnTestResultsPluginEventHandler;

        /// <summary>
        /// Calls the delegate.
        /// </summary>
        protected CallbackResultInfo OnTestResultsPlugin(TestResultsPluginEventArgs e)
        {
            // With no subscriber, this returns a new default CallbackResultInfo and does not
            // throw.
            if (OnTestResultsPluginEventHandler != null)
            {
                return OnTestResultsPluginEventHandler(this, e);
            }
            return new CallbackResultInfo();
        }

        /// <summary>
        /// Never set in this class, so GetDebugMsg is false unless it is overridden.
        /// </summary>
        private bool getDebugMsg = false;

        public virtual void OnDebugMsg(DebugMsgType msgType, object msgInfo)
        {
        }


        public virtual string Caption
        {
            get { return string.Empty; }
        }

        public virtual bool GetDebugMsg
        {
            get { return getDebugMsg; }
        }
    }

    /// <summary>
    /// User window with a public handler field, not an event, so any holder can replace or clear
    /// it.
    /// </summary>
    public class UserWindows : UserControl
    {
        /// <summary>
        /// Callback delegate between the user plugIn and the TestExecPlus
        /// </summary>
        public delegate CallbackResultInfo UserPluginHandler(object sender, TTDPluginEventArgs e);

        /// <summary>
        /// Follows the event/delegation model
        /// </summary>
        public UserPluginHandler OnUserPluginHandler = null;
    }

    /// <summary>
    /// PlugIn that interacts with the TestExecPlus framework relating to the test tree
    /// </summary>
    public class TTDPlugIn : BasePlugin
    {
        /// <summary>
        /// Callback delegate between the test tree plugIn and the TestExecPlus
        /// </summary>
        public delegate CallbackResultInfo TTDPluginHandler(object sender, TTDPluginEventArgs e);

        /// <summary>
        /// Follows the event/delegation model
        /// </summary>
        public TTDPluginHandler OnTTDPluginHandler = null;

        public event TTDSubmitClickHandler submitClicked;

        /// <summary>
        /// Raises submitClicked only when it has subscribers.
        /// </summary>
        protected void DoClick(EventArgs e)
        {
            if (submitClicked != null)
                submitClicked(this, e);
        }

        public virtual void CalledFromMainAppFunction()
        {
        }

        /// <summary>
        /// Both overloads return null by default; callers must handle null.
        /// </summary>
        public virtual ArrayList GetConfiguration()
        {
            return null;
        }

        public virtual ArrayList GetConfiguration(String testerConfgiFile, bool refresh)
        {
            return null;
        }

        private bool getDebugMsg = false;

        public virtual void OnDebugMsg(DebugMsgType msgType, object msgInfo)
        {
        }


        /// <summary>
        /// The setter ignores the value, so the getter always returns "" unless it is overridden.
        /// </summary>
        public virtual string XmlTreeName
        {
            get { return ""; }
            set {}
        }
        /// <summary>
        /// Use this method to get and set the caption for the plugin.
        /// </summary>
        public virtual string Caption
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Get/Set event message type filters that will be sent to this TTD
        /// </summary>
        /// <value>
        /// True to indicate that this plugins wants to get the following messages
        ///   1. DebugMsgType.DEBUG_WIN_INFO
        ///   2. DebugMsgType.TRACE_INFO
        ///   3. DebugMsgType.CLEAR_WINDOW
        ///   4. DebugMsgType.POLL_TRACE
        /// <see cref="RALNOZA.QTMInterface.DebugMsgType"/>
        /// </value>
        public virtual bool GetDebugMsg
        {
            // False by default, which means none of the listed debug messages are sent to this
            // plugin unless it overrides this.
            get { return getDebugMsg; }
        }

        /// <summary>
        /// Toolbar image list. Please pass null if you do not want any images 
        /// on the toolbar.
        /// </summary>
        /// <value>
        /// The image list of size 16*16
        /// </value>
        public virtual ImageList ToolImages
        {
            // Null means no toolbar images. Overrides return a list of 16x16 images.
            get { return null; }
        }

        /// <summary>
        /// ToolButton item array list. Please pass the null if you do not
        /// want any images on the toolbar.
        /// </summary>
        /// <value>
        /// Each item in the arraylist is ToolbarItemStruct.
        /// </value>
        public virtual ArrayList ToolbarItems
        {
            get { return null; }
        }

    }
}
