namespace RALNOZA.QTMInterface
{
    /// <summary>
    /// This enum defines the plugin type
    /// If a plugin is ALL wants to get all test tree and debug messages
    /// so the input strings will be [*_TestTree], [*_TestResult], [*_Debug]
    /// </summary>
    public class PluginTypes
    {
        /// <summary>
        /// Bit flags that combine with OR; ALL is TEST_TREE | TEST_RESULT | DEBUG, that is
        /// 0x01|0x02|0x04 = 0x07. A new type needs the next free bit, and ALL must be updated to
        /// include it.
        /// </summary>
        public const byte NONE = 0x00;
        public const byte TEST_TREE = 0x01;
        public const byte TEST_RESULT = 0x02;
        public const byte DEBUG = 0x04;
        public const byte ALL = 0x07;
    }

    /// <summary>
    /// Constants used for generic message types
    /// </summary>
    public class GenericMessageTypes
    {
        /// <summary>
        /// Values passed as messageType to OnGenericMessage. Receivers compare these strings
        /// exactly.
        /// </summary>
        public const string START_TEST = "StartTest";
        public const string TEST_RESULT = "TestResult";
        public const string OUTPUT_PARAM = "OutputParam";
        public const string START_CONTEXT = "StartContext";
        public const string END_CONTEXT = "EndContext";
        public const string START_LOOP = "StartLoop";
        public const string END_LOOP = "EndLoop";
        public const string START_LOG = "OnStartLog";
        public const string END_LOG = "OnEndLog";
    }
}
