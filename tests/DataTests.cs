/*
 * xUnit tests check that the plugin data types survive XML and binary round trips. They also check
 * how QsprUtility reads an enum value, how a TestCaseMaster picks its latest and latest approved
 * versions, how TestCaseStep.Info is built, and that AttributeValue equality goes by Id.
 * XmlRoundTrip writes a value to an in-memory string and reads it back with the same serializer,
 * so anything the serializer leaves out returns at its default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using RALNOZA.QTMInterface;
using RALNOZA.QTMInterface.Business_Objects;
using Xunit;

namespace RALNOZA.QTMInterface.Tests
{
    public class DataTests
    {
        static T XmlRoundTrip<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void ConfigInfoSurvivesXml()
        {
            ConfigInfo config = new ConfigInfo();
            config.PlugInName = "Results";
            config.PlugInConfigNames.Add("Folder");
            config.PlugInConfigNames.Add("Columns");
            config.PlugInConfigValues.Add("C:\\Logs");
            // The second value is a nested ArrayList. The test expects it back as an ArrayList
            // holding both strings.
            config.PlugInConfigValues.Add(new ArrayList { "Name", "Result" });

            ConfigInfo read = XmlRoundTrip(config);

            Assert.Equal("Results", read.PlugInName);
            Assert.Equal(new object[] { "Folder", "Columns" }, read.PlugInConfigNames.ToArray());
            Assert.Equal("C:\\Logs", read.PlugInConfigValues[0]);
            Assert.Equal(new object[] { "Name", "Result" }, ((ArrayList)read.PlugInConfigValues[1]).ToArray());
        }

        [Fact]
        public void EnumValueIsANumberOrANamedConstraint()
        {
            double value;

            // Text that parses as a number is used directly: "2.5" gives 2.5 even though the
            // constraint names only LOW.
            Assert.True(QsprUtility.GetParamEnumValueAsDouble("2.5", "LOW=1", out value));
            Assert.Equal(2.5, value);
            // Otherwise the name is looked up among NAME=value pairs separated by ';', and a
            // trailing ';' is accepted. Here HIGH gives 3.
            Assert.True(QsprUtility.GetParamEnumValueAsDouble("HIGH", "LOW=1;HIGH=3;", out value));
            Assert.Equal(3, value);
            // A name absent from the constraint gives false, and so does a null constraint.
            Assert.False(QsprUtility.GetParamEnumValueAsDouble("MID", "LOW=1;HIGH=3", out value));
            Assert.False(QsprUtility.GetParamEnumValueAsDouble("HIGH", null, out value));
        }

        static TestCaseVersion Version(int number, ApprovalStates state)
        {
            return new TestCaseVersion { VersionNumber = number, ApprovalState = state };
        }

        [Fact]
        public void LatestVersionsGoByNumberAndApproval()
        {
            TestCaseMaster master = new TestCaseMaster();
            // Versions are added out of order, so the answers can't come from list position. The
            // highest number overall is 3 (a draft), and the highest approved is 2.
            master.Versions.Add(Version(2, ApprovalStates.Approved));
            master.Versions.Add(Version(3, ApprovalStates.Draft));
            master.Versions.Add(Version(1, ApprovalStates.Approved));

            Assert.Equal(3, master.LatestVersion.VersionNumber);
            Assert.Equal(2, master.LatestApprovedVersion.VersionNumber);
            master.Versions.RemoveAll(v => v.ApprovalState == ApprovalStates.Approved);
            // With no approved version left, the property gives null rather than throwing.
            Assert.Null(master.LatestApprovedVersion);
        }

        [Fact]
        public void StepInfoJoinsTypeAndFlags()
        {
            // Info is Type followed by " Setup" and " Teardown" for each flag that is set. Without
            // a Type, the leading space stays.
            Assert.Equal("Init Setup Teardown", new TestCaseStep { Type = "Init", IsSetup = true, IsTearDown = true }.Info);
            Assert.Equal(" Teardown", new TestCaseStep { IsTearDown = true }.Info);
        }

        [Fact]
        public void TestCaseAndTestPlanMastersSurviveXml()
        {
            TestCaseMaster master = new TestCaseMaster { Id = 5, Name = "TxPower", ProductId = "P1" };
            TestCaseVersion version = Version(2, ApprovalStates.Approved);
            // The back-reference to the master is expected to come back null after the round trip.
            // So the master-to-version-to-master cycle is not written to XML.
            version.Master = master;
            version.Steps = new List<TestCaseStep>
            {
                new TestCaseStep { Name = "Measure", Parameters = new List<TestParameter> { new TestParameter { Name = "Power", Value = "21" } } }
            };
            master.Versions.Add(version);
            TestPlanMaster plan = new TestPlanMaster { Name = "Radio" };
            // The plan holds the same version object, so its steps must also come back through the
            // plan's own round trip.
            plan.Versions.Add(new TestPlanVersion { VersionNumber = 1, ApprovalState = ApprovalStates.Draft, TestCases = new List<TestCaseVersion> { version } });

            TestCaseMaster read = XmlRoundTrip(master);
            TestPlanMaster readPlan = XmlRoundTrip(plan);

            Assert.Equal("P1", read.ProductId);
            TestCaseVersion readVersion = read.LatestVersion;
            Assert.Equal(2, readVersion.VersionNumber);
            Assert.Null(readVersion.Master);
            Assert.Equal("21", readVersion.Steps[0].Parameters[0].Value);
            Assert.Equal("Measure", readPlan.LatestVersion.TestCases[0].Steps[0].Name);
        }

        [Fact]
        public void AttributeValuesWithOneIdAreOneValue()
        {
            AttributeValue a = new AttributeValue { Id = 7, Value = "Red" };
            AttributeValue b = new AttributeValue { Id = 7, Value = "Blue" };

            // Equality and hashing use Id alone. Values differ, yet List.Contains, HashSet,
            // Distinct and dictionary lookup all treat b as a.
            Assert.Contains(b, new List<AttributeValue> { a });
            Assert.Contains(b, new HashSet<AttributeValue> { a });
            Assert.Single(new[] { a, b }.Distinct());
            Assert.Equal("Red", new Dictionary<AttributeValue, string> { { a, "Red" } }[b]);
        }

        [Fact]
        public void MsgDataSurvivesBinarySerialization()
        {
            MsgData msg = new MsgData { msgType = TestMsgType.OnTestStop, Result = TestResult.Passed, TestName = "TxPower" };
            msg.ContainerInfo.FileName = "Radio.dll";
            msg.ContainerInfo.Version = "1.2";
            msg.ResultDetails.ErrCode = "E42";
            msg.ResultDetails.LogFilePath = "TxPower.log";
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();

            formatter.Serialize(stream, msg);
            // The stream is rewound after writing; otherwise Deserialize would start reading at
            // the end.
            stream.Position = 0;
            MsgData read = (MsgData)formatter.Deserialize(stream);

            Assert.Equal(TestMsgType.OnTestStop, read.msgType);
            Assert.Equal("TxPower", read.TestName);
            // Deserialization yields new instances, so the nested parts are compared with Equals,
            // not by reference.
            Assert.Equal(msg.ContainerInfo, read.ContainerInfo);
            Assert.Equal(msg.ResultDetails, read.ResultDetails);
        }
    }
}
