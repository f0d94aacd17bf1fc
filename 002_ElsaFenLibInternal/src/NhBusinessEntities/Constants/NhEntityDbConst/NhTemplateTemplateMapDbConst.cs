/*
 * Names the tblc table for parent and child template pairs, with VariableName, details, processor
 * version, Active and uuid columns.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhTemplateTemplateMapDbConst
	{
		public const string TableName = "tblc_template_template";

		public const string Active = "Active";
		public const string CurrentUuid = "CurrentUuid";
		public const string TemplateProcessorVersion = "TemplateProcessorVersion";
		public const string TemplateTemplateDetails = "TemplateTemplateDetails";
		public const string VariableName = "VariableName";

		/// <summary>
		/// ChildTemplate and ParentTemplate store the shorter values Child and Parent.
		/// </summary>
		public const string ChildTemplate = "Child";
		public const string ParentTemplate = "Parent";
	}
}
