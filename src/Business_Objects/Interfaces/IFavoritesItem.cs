/*
 * Interface for items kept by id, with a favorite mark and the time each was last opened.
 */
using System;

namespace RALNOZA.QTMInterface.Business_Objects.Interfaces
{
    public interface IFavoritesItem
    {
        long Id { get; set; }
        bool Favorite { get; set; }
        DateTime LastOpened { get; set; }
    }
}
