/*
 * Fields shared by test case and test plan versions: identity and owning master id, version
 * number, description, raw XML, approval state, audit stamps and attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public abstract class VersionBase
    {
        public long Id { get; set; }

        public long MasterId { get; set; }

        /// <summary>
        /// Version number of the TC.
        /// </summary>
        public int VersionNumber { get; set; }

        public string Description { get; set; }

        public string XmlData { get; set; }

        /// <summary>
        /// MasterBase.LatestApprovedVersion picks only versions where this equals
        /// ApprovalStates.Approved.
        /// </summary>
        public ApprovalStates ApprovalState{ get; set; }

        public string CreatedBy { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime ModifiedDate { get; set; }

        public List<AttributeValue> Attributes { get; set; }
    }
}
