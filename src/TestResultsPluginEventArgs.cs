using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using RALNOZA.QTMInterface.Business_Objects;

namespace RALNOZA.QTMInterface
{
    public enum CallbackCategory
    {
        SPECIAL_MESSAGE,
    }

    /// <summary>
    /// The host's answer to a plugin's request. Result is false and Message null until the host
    /// sets them.
    /// </summary>
    public class CallbackResultInfo
    {
        public bool Result;
        public object Message;
    }

    /// <summary>
    /// Provides the interface the allows the TestExecPlus plugins to send information
    /// back to the ExecPLus framework.
    /// </summary>
    public class TestResultsPluginEventArgs : EventArgs
    {
        /// <summary>
        /// Category defaults to the enum's zero value, Key to "" and Message to null unless a
        /// constructor or setter gives them.
        /// </summary>
        CallbackCategory mCategory;
        String key = "";
        Object message = null;

        public TestResultsPluginEventArgs() { }

        public TestResultsPluginEventArgs(String key)
        {
            this.key = key;
        }

        public TestResultsPluginEventArgs(String key, Object message)
        {
            this.key = key;
            this.message = message;
        }

        public TestResultsPluginEventArgs(CallbackCategory mCategory, String key)
        {
            this.mCategory = mCategory;
            this.key = key;
        }

        public TestResultsPluginEventArgs(CallbackCategory mCategory,
            String key, Object message)
        {
            this.mCategory = mCategory;
            this.key = key;
            this.message = message;
        }

        /// <summary>
        /// The constructors that take no category leave this at default(CallbackCategory).
        /// </summary>
        public CallbackCategory MessageCategory
        {
            get { return mCategory; }
            set { mCategory = value; }

        }

        public String Key
        {
            get { return key; }
            set { key = value; }
        }

        public Object Message
        {
            get { return message; }
            set { message = value; }
        }
    }

    /// <summary>
    /// The request a test tree plugin sends to the host; it carries the same Key, Message and
    /// MessageCategory.
    /// </summary>
    public class TTDPluginEventArgs : TestResultsPluginEventArgs
    {
    }
}
