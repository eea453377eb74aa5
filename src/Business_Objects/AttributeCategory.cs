/*
 * Groups the AttributeValue entries a category can take into an observable collection, alongside
 * the category's id, name and type.
 */
using System.Collections.ObjectModel;

namespace RALNOZA.QTMInterface.Business_Objects
{
    public class AttributeCategory
    {
        public int Id { get; set; }

        public string CategoryName { get; set; }

        public AttributeCategoryType CategoryType { get; set; }

        public AttributeObservableCollection AllValues { get; set; }
    }

    public class AttributeObservableCollection : ObservableCollection<AttributeValue>
    {
    }
}
