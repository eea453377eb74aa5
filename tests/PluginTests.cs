/*
 * Tests reach protected members of TestResultPlugin and TTDPlugIn through small subclasses. One
 * forwards to OnTestResultsPlugin, and the other raises DoClick and exposes the wsc field. They
 * check that the host handler gets the plugin and the args, that a missing handler gives a
 * non-null false answer, that submitClicked fires with the plugin as sender, and that OnConfigInfo
 * stores the workspace config.
 */
using System;
using RALNOZA.QTMInterface;
using Xunit;

namespace RALNOZA.QTMInterface.Tests
{
    public class PluginTests
    {
        class ResultsPlugin : TestResultPlugin
        {
            public CallbackResultInfo Ask(TestResultsPluginEventArgs e)
            {
                return OnTestResultsPlugin(e);
            }
        }

        class TreePlugin : TTDPlugIn
        {
            public void PressSubmit()
            {
                DoClick(EventArgs.Empty);
            }

            public WSpaceConfig Config
            {
                get { return wsc; }
            }
        }

        [Fact]
        public void TestResultPluginAsksItsHost()
        {
            ResultsPlugin plugin = new ResultsPlugin();
            TestResultsPluginEventArgs args = new TestResultsPluginEventArgs("Key", "Message");
            CallbackResultInfo answer = new CallbackResultInfo { Result = true };
            plugin.OnTestResultsPluginEventHandler += (sender, e) =>
            {
                Assert.Same(plugin, sender);
                Assert.Same(args, e);
                return answer;
            };

            // The plugin returns the handler's own answer object, not a copy.
            Assert.Same(answer, plugin.Ask(args));
        }

        [Fact]
        public void TestResultPluginWithNoHostGetsAFalseResult()
        {
            // No handler is subscribed here, and the fallback answer is expected to be non-null
            // with Result false.
            CallbackResultInfo answer = new ResultsPlugin().Ask(new TestResultsPluginEventArgs());

            Assert.NotNull(answer);
            Assert.False(answer.Result);
        }

        [Fact]
        public void DoClickRaisesSubmitClickedWithThePlugin()
        {
            TreePlugin plugin = new TreePlugin();
            // Pressed once before any subscriber, so raising with no handler must not throw.
            plugin.PressSubmit();
            object clickedBy = null;
            plugin.submitClicked += (sender, e) => clickedBy = sender;

            plugin.PressSubmit();

            Assert.Same(plugin, clickedBy);
        }

        [Fact]
        public void OnConfigInfoKeepsTheWorkspaceConfig()
        {
            TreePlugin plugin = new TreePlugin();
            WSpaceConfig config = new WSpaceConfig { alwaysOpenFile = "tree.xml", recentFileListSize = 4 };

            plugin.OnConfigInfo(config);

            Assert.Equal("tree.xml", plugin.Config.alwaysOpenFile);
            Assert.Equal(4, plugin.Config.recentFileListSize);
        }
    }
}
