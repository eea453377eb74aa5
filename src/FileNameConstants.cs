/*
 * File names kept as constants: docking layouts, workspace and feature settings, trace and
 * suppressed-message logs, grid and parameter view layouts, transform settings with an identity
 * XSLT, and a style sheet. Because these are const, each value is compiled into the assemblies
 * that use it, so a renamed file only reaches those callers once they are rebuilt.
 */
namespace RALNOZA.QTMInterface
{
    /// <summary>
	/// Constant filenames that will be used in application.
	/// </summary>
	public class ConfigFileNameConst
	{
		public const string DOCKING_TTD_CONFIG_FNAME = "DockingTTD.config";
        public const string DEBUG_DOCKING_FNAME = "DebugDocking.config";
		public const string FEATURE_FNAME = "Feature.config";
		public const string WORKSPACE_CONFIG_FNAME = "Workspace.config";
		public const string DOCKING_CONFIG_FNAME = "QTMDocking.config";
		public const string CUSTOM_DOCKING_CONFIG_FNAME = "CustomQTMDocking.config";
		public const string TRACE_LOG_FNAME = "TraceLog.xml";
		public const string DEBUG_GRID_LAYOUT_FNAME = "DebugGridLayout.config";
		public const string INPUT_PARAM_GRID_FNAME = "InputParamGrid.config";
		public const string OUTPUT_PARAM_GRID_FNAME = "OutputParamGrid.config";
		public const string TRANSFORM_CONFIG_FNAME = "TransformConfig.xml";
		public const string IDENTITY_TRANSFORM_FNAME = "Identity.xslt";
        public const string SUPPRESSED_TRACE_LOG = "SuppressedMessagesLog.xml";
        public const string TTD_PARAM_VIEW_LAYOUT_FNAME = "ParamViewLayout.config";
	}

    public class FileNameConst
    {
        public const string STYLE_SHEET_FILE_NAME = "QTMData.xsl";
    }
}
