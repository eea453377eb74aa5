namespace RALNOZA.QTMInterface
{
    /// <summary>
    /// Pairs a tree node name with its description text.
    /// </summary>
    public class NodeDescriptionInfo
    {
        #region Fields (2)

        // Private fields
        private string nodeName;
        private string nodeDescription;

        #endregion Fields

        #region Properties (2)

        /// <summary>
        /// Node name
        /// </summary>
        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }

        /// <summary>
        /// Node description corresponding to this name
        /// </summary>
        public string NodeDescription
        {
            get { return nodeDescription; }
            set { nodeDescription = value; }
        }

        #endregion Properties

        #region Constructors (1)

        /// <summary>
        /// Constructor for this class
        /// </summary>
        public NodeDescriptionInfo(string name, string description)
        {
            NodeName = name;
            NodeDescription = description;
        }

        #endregion Constructors
    }
}
