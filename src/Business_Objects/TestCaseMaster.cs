/*
 * A test case master whose versions are TestCaseVersion objects, tagged with a product id.
 */
namespace RALNOZA.QTMInterface.Business_Objects
{
    public class TestCaseMaster : MasterBase<TestCaseVersion>
    {
        public string ProductId { get; set; }
    }
}
