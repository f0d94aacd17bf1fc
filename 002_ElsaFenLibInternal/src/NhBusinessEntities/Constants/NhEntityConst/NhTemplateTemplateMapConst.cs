/*
 * Names the map that links a parent template to a child template, with its flag, processor
 * version, details and variable name as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhTemplateTemplateMapConst
    {
        public const string NhTypeName = "NhTemplateTemplateMap";
        public const string Active = "Active";
        public const string CurrentUuid = "CurrentUuid";
        public const string TemplateProcessorVersion = "TemplateProcessorVersion";
        public const string TemplateTemplateDetails = "TemplateTemplateDetails";
        /// <summary>
        /// VariableName is also a column of the characteristic-value-config self map.
        /// </summary>
        public const string VariableName = "VariableName";

        public const string ChildTemplate = "ChildTemplate";
        public const string ParentTemplate = "ParentTemplate";
    }
}
