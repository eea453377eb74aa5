/*
 * Static helpers through which a test tree plugin asks its handler to select, run or query a test
 * node. Each one builds a TTDPluginEventArgs with a fixed Key and the SPECIAL_MESSAGE category,
 * then calls the plugin's OnTTDPluginHandler delegate synchronously. It then reads the
 * CallbackResultInfo that comes back. Any exception, including an unset delegate or a null
 * returned result, is caught and reported as failure, so a caller cannot tell a refused request
 * from a failed call.
 */
using System;

namespace RALNOZA.QTMInterface
{
    /// <summary>
    /// Framework functions for Test Tree Model
    /// </summary>
    public class TestTreeFns
    {
        /// <summary>
        /// Select a test case node on test tree window tab
        /// </summary>
        /// <param name="TestName">Specify the test name to select</param>
        /// <returns>return true if select is successful, false otherwise</returns>
        public static bool SelectTest(TTDPlugIn thisPlugin, String TestName)
        {
            try
            {
                TTDPluginEventArgs e = new TTDPluginEventArgs();
                e.Key = "Select Test Node";
                SelectNodeInfo SelectInfo = new SelectNodeInfo();
                SelectInfo.IsRealName = true;
                // Surrounding spaces are trimmed, so " Foo " is sent as "Foo"; a null name throws
                // here and the method returns false.
                SelectInfo.TestName = TestName.Trim();
                SelectInfo.IsPartialName = true;

                e.Message = SelectInfo;
                e.MessageCategory = CallbackCategory.SPECIAL_MESSAGE;
                CallbackResultInfo Result = thisPlugin.OnTTDPluginHandler(thisPlugin, e);
                return Result.Result;
            }
            catch
            {
                return false;
            }
        }

        public static bool RunSelectedTest(TTDPlugIn thisPlugin, object paramList)
        {
            try
            {
                TTDPluginEventArgs e = new TTDPluginEventArgs();
                e.Key = "Run Selected Test";
                // paramList goes through unchanged as the message payload.
                e.Message = paramList;
                e.MessageCategory = CallbackCategory.SPECIAL_MESSAGE;

                CallbackResultInfo Result = thisPlugin.OnTTDPluginHandler(thisPlugin, e);
                return Result.Result;
            }
            catch
            {
                return false;
            }
        }

        public static bool GetSelectedTestParam(TTDPlugIn thisPlugin, out object paramList)
        {
            paramList = null;
            try
            {
                TTDPluginEventArgs e = new TTDPluginEventArgs();
                e.Key = "Get Selected Test Parameters";
                e.MessageCategory = CallbackCategory.SPECIAL_MESSAGE;

                CallbackResultInfo Result = thisPlugin.OnTTDPluginHandler(thisPlugin, e);
                // paramList is filled only when the handler reports success; otherwise it stays
                // null.
                if(Result.Result)
                {
                    paramList = Result.Message;
                }
                return Result.Result;
            }
            catch
            {
                paramList = null;
                return false;
            }
        }

        public static TestResult GetSelectedTestResult(TTDPlugIn thisPlugin)
        {
            // Failed is the fallback for an unsuccessful answer or any exception, including a
            // Message that cannot be cast to TestResult.
            TestResult testResult = TestResult.Failed;
            try
            {
                TTDPluginEventArgs e = new TTDPluginEventArgs();
                e.Key = "Get Selected Test Result";
                e.MessageCategory = CallbackCategory.SPECIAL_MESSAGE;

                CallbackResultInfo Result = thisPlugin.OnTTDPluginHandler(thisPlugin, e);
                if (Result.Result)
                {
                    testResult = (TestResult)Result.Message;
                }
                return testResult;
            }
            catch
            {
                return testResult;
            }
        }
    }
}
