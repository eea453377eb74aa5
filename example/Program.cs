/*
 * Runs a console host that answers a test tree plugin's requests through OnRequest and then drives
 * TestTreeFns through select, get parameters, run and get result, in that order, printing each
 * answer. OnRequest dispatches on the request key. The static fields selected and lastResult carry
 * state between requests. Parameters and running need an earlier successful selection, a result
 * needs an earlier successful run, and each new selection clears the last result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RALNOZA.QTMInterface;

namespace HostExample
{
    /// <summary>
    /// Plays the test-executive host for a test tree plugin: it keeps a small test tree and answers
    /// the requests that TestTreeFns sends, then asks for one test by name.
    /// </summary>
    class Program
    {
        /// <summary>
        /// The host's tree, one row a parameter; the rows of a test share its TestName.
        /// </summary>
        static readonly ParamInfo[] tree =
        {
            Param("TxPower", "Power", "21.5", "20", "23", "dBm"),
            Param("TxPower", "Frequency", "2402", "2400", "2480", "MHz"),
            Param("RxSensitivity", "Level", "-88", "-120", "-90", "dBm"),
            Param("CurrentDrain", "Current", "0.35", "0.1", "0.5", "A"),
        };

        /// <summary>
        /// TestName picked by the last successful select, or null before any; while null, the
        /// parameter and run requests answer false.
        /// </summary>
        static string selected;
        /// <summary>
        /// Null until a run succeeds; reset by each new selection.
        /// </summary>
        static TestResult? lastResult;

        static ParamInfo Param(string test, string name, string value, string lower, string upper, string units)
        {
            ParamInfo param = new ParamInfo();
            param.TestName = test;
            param.ParameterName = name;
            param.ParameterValue = value;
            param.LowerLimit = lower;
            param.UpperLimit = upper;
            param.Units = units;
            return param;
        }

        static double Number(string text)
        {
            // Parses with the invariant culture, so "21.5" reads the same under any locale; text
            // that isn't a number throws FormatException.
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        static bool InLimits(ParamInfo param)
        {
            double value = Number(param.ParameterValue);
            // Both limits are inclusive. For example, Power 21.5 with limits 20 and 23 passes,
            // while Level -88 with limits -120 and -90 fails because -88 > -90.
            return Number(param.LowerLimit) <= value && value <= Number(param.UpperLimit);
        }

        /// <summary>
        /// The handler a host sets on TTDPlugIn.OnTTDPluginHandler.
        /// </summary>
        static CallbackResultInfo OnRequest(object sender, TTDPluginEventArgs e)
        {
            CallbackResultInfo answer = new CallbackResultInfo();
            switch (e.Key)
            {
                case "Select Test Node":
                    SelectNodeInfo info = (SelectNodeInfo)e.Message;
                    // Matches by substring, taking the first TestName in tree order that contains
                    // the name. For example, "Power" selects "TxPower".
                    string match = tree.Select(p => p.TestName).FirstOrDefault(n => n.Contains(info.TestName));
                    answer.Result = match != null;
                    if (answer.Result)
                    {
                        selected = match;
                        lastResult = null;
                    }
                    break;
                case "Get Selected Test Parameters":
                    answer.Result = selected != null;
                    // With nothing selected, the message is an empty list and Result is false.
                    answer.Message = tree.Where(p => p.TestName == selected).ToList();
                    break;
                case "Run Selected Test":
                    // A message of any other type becomes null here, which makes the answer false.
                    List<ParamInfo> paramList = e.Message as List<ParamInfo>;
                    answer.Result = selected != null && paramList != null;
                    if (answer.Result)
                    {
                        // All is true for an empty list, so running no parameters gives Passed.
                        lastResult = paramList.All(InLimits) ? TestResult.Passed : TestResult.Failed;
                    }
                    break;
                case "Get Selected Test Result":
                    answer.Result = lastResult.HasValue;
                    // Boxes the nullable, so Message is null when no run has succeeded.
                    answer.Message = lastResult;
                    break;
            }
            // Keys not handled above return the answer exactly as constructed, with nothing set on
            // it.
            return answer;
        }

        static void Main(string[] args)
        {
            // With the default TxPower, both of its rows are inside their limits, so the run
            // reports Passed.
            string name = args.Length > 0 ? args[0] : "TxPower";
            TTDPlugIn plugin = new TTDPlugIn();
            plugin.OnTTDPluginHandler = OnRequest;

            Console.WriteLine("SelectTest({0}): {1}", name, TestTreeFns.SelectTest(plugin, name));
            object paramList;
            Console.WriteLine("GetSelectedTestParam: {0}", TestTreeFns.GetSelectedTestParam(plugin, out paramList));
            // A failed or non-list answer falls back to an empty list, so no rows print.
            foreach (ParamInfo param in (paramList as List<ParamInfo>) ?? new List<ParamInfo>())
            {
                Console.WriteLine("  {0} = {1} {2} ({3} to {4})", param.ParameterName, param.ParameterValue,
                    param.Units, param.LowerLimit, param.UpperLimit);
            }
            // Sends the host's own rows back, so the run checks the tree's stored values against
            // its limits.
            Console.WriteLine("RunSelectedTest: {0}", TestTreeFns.RunSelectedTest(plugin, paramList));
            Console.WriteLine("GetSelectedTestResult: {0}", TestTreeFns.GetSelectedTestResult(plugin));
        }
    }
}
