/*
 * Tests how TestTreeFns turns calls into plugin requests and host answers into return values.
 * PluginAnswering builds a plugin whose handler stores the last request in received and returns a
 * fixed answer. Each test then checks the request's key, category and message, and what the
 * function makes of the answer.
 */
using System.Collections;
using RALNOZA.QTMInterface;
using Xunit;

namespace RALNOZA.QTMInterface.Tests
{
    public class TestTreeFnsTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this starts null and stays null unless a
        /// handler runs.
        /// </summary>
        TTDPluginEventArgs received;

        /// <summary>
        /// A plugin whose host records the request and answers with the given result and message.
        /// </summary>
        TTDPlugIn PluginAnswering(bool result, object message)
        {
            TTDPlugIn plugin = new TTDPlugIn();
            plugin.OnTTDPluginHandler = (sender, e) =>
            {
                Assert.Same(plugin, sender);
                received = e;
                return new CallbackResultInfo { Result = result, Message = message };
            };
            return plugin;
        }

        [Fact]
        public void SelectTestSendsTheTrimmedNameAndReturnsTheHostsResult()
        {
            // The name is padded with spaces. The request should carry the trimmed "TxPower" with
            // both IsRealName and IsPartialName set.
            Assert.True(TestTreeFns.SelectTest(PluginAnswering(true, null), "  TxPower "));

            Assert.Equal("Select Test Node", received.Key);
            Assert.Equal(CallbackCategory.SPECIAL_MESSAGE, received.MessageCategory);
            SelectNodeInfo info = (SelectNodeInfo)received.Message;
            Assert.Equal("TxPower", info.TestName);
            Assert.True(info.IsRealName);
            Assert.True(info.IsPartialName);
            Assert.False(TestTreeFns.SelectTest(PluginAnswering(false, null), "TxPower"));
        }

        [Fact]
        public void SelectTestIsFalseWithNoHandlerOrNoName()
        {
            // A plugin with no handler set gives false.
            Assert.False(TestTreeFns.SelectTest(new TTDPlugIn(), "TxPower"));
            Assert.False(TestTreeFns.SelectTest(PluginAnswering(true, null), null));
            // A null name gives false without calling the handler, which is why received is still
            // null.
            Assert.Null(received);
        }

        [Fact]
        public void RunSelectedTestSendsTheParameterList()
        {
            ArrayList paramList = new ArrayList { "Power" };

            Assert.True(TestTreeFns.RunSelectedTest(PluginAnswering(true, null), paramList));

            Assert.Equal("Run Selected Test", received.Key);
            Assert.Equal(CallbackCategory.SPECIAL_MESSAGE, received.MessageCategory);
            // The list is passed on as the same object, not copied.
            Assert.Same(paramList, received.Message);
        }

        [Fact]
        public void GetSelectedTestParamGivesTheHostsMessageOnlyOnSuccess()
        {
            ArrayList paramList = new ArrayList { "Power" };
            object got;

            Assert.True(TestTreeFns.GetSelectedTestParam(PluginAnswering(true, paramList), out got));
            Assert.Equal("Get Selected Test Parameters", received.Key);
            Assert.Same(paramList, got);

            Assert.False(TestTreeFns.GetSelectedTestParam(PluginAnswering(false, paramList), out got));
            // When the host answers false, the out value is null even though the host supplied a
            // message.
            Assert.Null(got);
        }

        [Fact]
        public void GetSelectedTestResultGivesTheHostsResultElseFailed()
        {
            Assert.Equal(TestResult.Skipped, TestTreeFns.GetSelectedTestResult(PluginAnswering(true, TestResult.Skipped)));
            Assert.Equal("Get Selected Test Result", received.Key);

            // The answer becomes Failed when the host's result is false, whatever the message
            // says.
            Assert.Equal(TestResult.Failed, TestTreeFns.GetSelectedTestResult(PluginAnswering(false, TestResult.Passed)));
            // It also becomes Failed when the message isn't a TestResult, as with the string
            // "Passed".
            Assert.Equal(TestResult.Failed, TestTreeFns.GetSelectedTestResult(PluginAnswering(true, "Passed")));
        }
    }
}
