/*
 * A test plan master whose versions are TestPlanVersion objects; it adds nothing else.
 */
using System.Xml.Serialization;
using System.ComponentModel.Design.Serialization;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public class TestPlanMaster : MasterBase<TestPlanVersion>
    {

    }
}
