namespace RALNOZA.QTMInterface
{
    /// <summary>
    /// Pairs a tree node name with its notes text.
    /// </summary>
    public class NodeNotesInfo
    {
        #region Fields (2)

        private string nodeName;
        private string nodeNotes;

        #endregion Fields

        #region Properties (2)

        /// <summary>
        /// Gets or sets the name of the node.
        /// </summary>
        /// <value>
        /// The name of the node.
        /// </value>
        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }

        /// <summary>
        /// Gets or sets the node notes.
        /// </summary>
        /// <value>
        /// The node notes.
        /// </value>
        public string NodeNotes
        {
            get { return nodeNotes; }
            set { nodeNotes = value; }
        }

        #endregion Properties

        #region Constructors (1)
        /// <summary>
        /// Both values are stored as given; null is accepted.
        /// </summary>
        public NodeNotesInfo(string name, string notes)
        {
            NodeName = name;
            NodeNotes = notes;
        }

        #endregion Constructors

    }
}
