/*
 * Carries test data and event arguments: a generic record of one test's parameter values, path,
 * time, loop name and value, and result. It also holds EventArgs subclasses carrying test case
 * masters, a test plan or parameter lists. All but CreateTestCaseEventArgs expose plain mutable
 * fields; that one takes its values in the constructor and offers only getters.
 */
using System;
using System.Collections.Generic;

namespace RALNOZA.QTMInterface
{
    public class GenericTestData
    {
        public List<ParamValue> ParamValues;
        public String TestFullPath;
        public DateTime Time;
        public String LoopName;
        public String LoopParamName;
        public String LoopParamValue;
        public String TestResult;
    }

    public class GetTestCasesEventArgs : EventArgs
    {
        public List<QTMInterface.Business_Objects.TestCaseMaster> TestCases;
        public bool WasManualUpdateRequest;
        public bool ForceUpdateOrRevert;
    }

    public class LoadTestPlanEventArgs : EventArgs
    {
        public QTMInterface.Business_Objects.TestPlanMaster TestPlan;
        public string TestPlanFileName;
        public string TestPlanName;
        public long TestPlanId;
        public string TestPlanStatus;
        public uint Version;
    }

    /// <summary>
    /// Carries no data; raising the event is the whole message.
    /// </summary>
    public class ParamChangedEventArgs : EventArgs
    {
    }

    public class TestPlanCreatedEventArgs : EventArgs
    {
        public QTMInterface.Business_Objects.TestPlanMaster TestPlan;
    }

    public class TestCaseCreatedEventArgs : EventArgs
    {
        public List<QTMInterface.Business_Objects.TestCaseMaster> TestCases;
        public List<string> TestIndexList;
    }

    public class SerializeTestCaseEventArgs : EventArgs
    {
        public QTMInterface.Business_Objects.TestCaseMaster TCMaster;
    }

    /// <summary>
    /// Fixed at construction: the parameter list, whether changes apply to all, and which fields
    /// changed.
    /// </summary>
    public class CreateTestCaseEventArgs : EventArgs
    {
        readonly List<ParamValue> parameters;
        readonly bool updateChangesToAll;
        readonly ParamFieldChanged changedItems;

        public CreateTestCaseEventArgs(List<ParamValue> parameters, bool updateChangesToAll, ParamFieldChanged fieldsChanged)
        {
            // The list is stored by reference, not copied, so later edits by the caller show
            // through Parameters.
            this.parameters = parameters;
            this.updateChangesToAll = updateChangesToAll;
            this.changedItems = fieldsChanged;
        }

        public List<ParamValue> Parameters
        {
            get { return parameters; }
        }

        public ParamFieldChanged ChangedField
        {
            get { return changedItems; }
        }

        public bool UpdateChangesToAll
        {
            get { return updateChangesToAll; }
        }
    }


}
