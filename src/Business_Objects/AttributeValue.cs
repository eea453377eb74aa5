/*
 * Holds one attribute value whose identity is its Id alone: equality and hashing ignore Value and
 * CategoryName.
 */
namespace RALNOZA.QTMInterface.Business_Objects
{
    public class AttributeValue
    {
        public int Id { get; set; }

        public string Value { get; set; }

        public string CategoryName { get; set; }

        public override bool Equals(object obj)
        {
            // A null argument or one that is not an AttributeValue compares unequal.
            if ( ((obj as AttributeValue) != null) && ((obj as AttributeValue).Id == this.Id))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
