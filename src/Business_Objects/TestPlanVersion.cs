/*
 * One test plan version, holding its test case versions and a second list, of test case masters,
 * to add.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public class TestPlanVersion : VersionBase
    {
        public List<TestCaseVersion> TestCases { get; set; }       

        public List<TestCaseMaster> TestCaseMastersToAdd { get; set; }
    }
}
