/*
 * Describes one parameter of a test step: Value, UL, LL and Unit, default values for Value, LL and
 * UL, and flags for output and manual parameters. IsSelected, labelled "Add to TestCase?", lets a
 * user pick parameters. ReadOnly and Browsable decide what a property grid shows and lets the user
 * edit.
 */
using System;
using System.ComponentModel;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public class TestParameter
    {
        [ReadOnly(true)]
        public long ParamCollectionId { get; set; }

        [ReadOnly(true)]
        public long StepParamId { get; set; }

        [DisplayName("Add to TestCase?")]
        public bool IsSelected { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public string UL { get; set; }
        public string LL { get; set; }
        public string Unit { get; set; }

        public string DefaultValue { get; set; }
        public string DefaultLL { get; set; }
        public string DefaultUL { get; set; }

        [ReadOnly(true)]
        public string Type { get; set; }

        [ReadOnly(true)]
        public bool IsOutput { get; set; }

        [Browsable(false)]
        public bool IsManual { get; set; }
        
        [Browsable(false)]
        public int NoOfElements { get; set; }

        [Browsable(false)]
        public string GVSet { get; set; }

        [Browsable(false)]
        public string GVGet { get; set; }
    }
}
