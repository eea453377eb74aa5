/*
 * Defines approval states and attribute input kinds. Approval values start at 1, so a default of
 * zero matches no named state.
 */
namespace RALNOZA.QTMInterface.Business_Objects
{
    public enum ApprovalStates
    {
        Draft=1,
        Approved=2,
    }

    public enum AttributeCategoryType
    {
        Combobox,
        Textbox,
    }


}
