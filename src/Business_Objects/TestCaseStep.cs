/*
 * Describes one test step: its location in a DLL, its kind, its setup or teardown role and its
 * parameters. The attributes govern how a property grid shows each property, and Info gives a
 * combined label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public class TestCaseStep
    {
        [ReadOnly(true)]
        [Browsable(false)]
        public long ID { get; set; }

        [ReadOnly(true)]
        public string Name { get; set; }

        [ReadOnly(true)]
        public string RealName { get; set; }

        [ReadOnly(true)]
        public string DLLPath { get; set; }

        [ReadOnly(true)]
        public string DLLVersion { get; set; }

        [ReadOnly(true)]
        public string TestPathWithinDll { get; set; }

        [Browsable(false)]
        [ReadOnly(true)]
        public string Type { get; set; }

        [ReadOnly(true)]
        [Browsable(false)]
        public bool IsSetup { get; set; }

        [ReadOnly(true)]
        [Browsable(false)]
        public bool IsTearDown { get; set; }

        public string Info
        {
            get
            {
                // A null Type counts as empty, so Type "Unit" with IsSetup gives "Unit Setup",
                // while a null Type with both flags gives " Setup Teardown".
                return (Type ?? "") + (IsSetup ? " Setup" : "") + (IsTearDown ? " Teardown" : "");
            }
        }

        [Browsable(false)]
        public List<TestParameter> Parameters { get; set; }
    }
}
