/*
 * Import options. The constructor sets position First, InsertInFolder true, RemoveRootFolder false
 * and an empty path and destination, and leaves TestList null.
 */
using System.Collections.Generic;

namespace RALNOZA.QTMInterface
{
    public class ImportTestsInfo
    {
        public List<string> TestList;
        public string FilePath;
        public string DestinationName;
        public Position InsertPosition;
        public bool InsertInFolder;
        public bool RemoveRootFolder;

        public ImportTestsInfo()
        {
            InsertPosition = Position.First;
            InsertInFolder = true;
            
            FilePath = "";
            DestinationName = "";
            RemoveRootFolder = false;
        }
    }
}
