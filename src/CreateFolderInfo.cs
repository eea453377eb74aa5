/*
 * Describes a folder to create under a named destination. The four constructors fill the same
 * fields and default the position to First and IsTestIndex to false when those are not given. The
 * parameterless constructor also sets both names to empty strings rather than null.
 */
namespace RALNOZA.QTMInterface
{
    public class CreateFolderInfo
    {
        public string DestinationName;
        public string NewFolderName;
        public Position InsertPosition;
        public bool IsTestIndex;

        public CreateFolderInfo()
        {
            InsertPosition = Position.First;
            
            NewFolderName = "";
            DestinationName = "";
            IsTestIndex = false;
        }
        /// <summary>
        /// Uses the same defaults as the parameterless constructor, apart from the two names.
        /// </summary>
        public CreateFolderInfo(string newFolderName, string destinationName)
        {
            InsertPosition = Position.First;

            NewFolderName = newFolderName;
            DestinationName = destinationName;
            IsTestIndex = false;
        }

        public CreateFolderInfo(string newFolderName, string destinationName, Position insertPosition)
        {
            InsertPosition = insertPosition;
            NewFolderName = newFolderName;
            DestinationName = destinationName;
            IsTestIndex = false;
        }
        public CreateFolderInfo(string newFolderName, string destinationName, Position insertPosition, bool isTestIndex)
        {
            InsertPosition = insertPosition;
            NewFolderName = newFolderName;
            DestinationName = destinationName;
            IsTestIndex = isTestIndex;
        }
    }
}
