/*
 * Adds expected result, type, steps, checksum, priority and DLL version to the shared version
 * fields of a test case.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public class TestCaseVersion : VersionBase
    {
        public ExpectedResults ExpectedResult { get; set; }
        
        public TestCaseTypes TestCaseType { get; set; }
        
        public List<TestCaseStep> Steps{ get; set; }
        
        public string Checksum { get; set; }
        
        public string Priority { get; set; }

        public string DLLVersion { get; set; }

        /// <summary>
        /// Kept out of XML and data-contract serialization, so the back-reference to the owning
        /// master is not written.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public TestCaseMaster Master { get; set; }
    }
}
