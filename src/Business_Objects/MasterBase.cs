/*
 * Base for master records that own a list of numbered versions, which the constructor creates
 * empty. It also carries the favourite flag and last-opened time required by IFavoritesItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.Design.Serialization;
using RALNOZA.QTMInterface.Business_Objects.Interfaces;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public abstract class MasterBase<T> : IFavoritesItem
        where T : VersionBase
    {
        public MasterBase()
        {
            this.Versions = new List<T>();
        }

        public long Id { get; set; }

        public string Name { get; set; }

        public long DisplayId { get; set; }

        public List<T> Versions { get; set; }

        public T LatestVersion
        {
            // Sorts ascending by VersionNumber and takes the last, so versions 1, 3, 2 yield 3,
            // and ties go to the entry later in the list. An empty list yields null.
            get { return Versions.OrderBy(v => v.VersionNumber).LastOrDefault(); }
        }

        public T LatestApprovedVersion
        {
            get { return Versions.Where(v => v.ApprovalState == ApprovalStates.Approved).OrderBy(v => v.VersionNumber).LastOrDefault(); }
        }

        #region IFavoritesItem Members

        public bool Favorite { get; set; }

        public DateTime LastOpened { get;  set; }

        #endregion
    }
}
