/*
 * Declares the event-handler delegates for test plans, test cases, parameter changes and submit
 * clicks, plus a struct of settings for registering a tree.
 */
namespace RALNOZA.QTMInterface
{
    using System;
    
    public delegate void LoadTestPlanEventHandler(object sender, LoadTestPlanEventArgs e);

    public delegate void ParameterChangedHandler(object sender, ParamChangedEventArgs e);

    public delegate void PropSubmitClickHandler(object sender, EventArgs e);

    public delegate void RequestSerializedTestCaseEventHandler(object sender, SerializeTestCaseEventArgs e);

    /// <summary>
    /// This has the same signature as PropSubmitClickHandler but is a separate delegate type, so
    /// one cannot be assigned to the other without wrapping.
    /// </summary>
    public delegate void TTDSubmitClickHandler(object sender, EventArgs e);

    public delegate void TestCaseCreatedEventHandler(object sender, TestCaseCreatedEventArgs e);

    public delegate void TestPlanCreatedEventHandler(object sender, TestPlanCreatedEventArgs e);

    /// <summary>
    /// A default instance has null names and registerWithoutDatabase set to false.
    /// </summary>
    public struct RegisterTreeInfo
    {
        public string serverName;
        public string databaseName;
        public bool registerWithoutDatabase;
    }
}
