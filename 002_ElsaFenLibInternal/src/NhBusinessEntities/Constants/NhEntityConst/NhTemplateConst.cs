/*
 * Holds the template entity name and its member names as string constants, with the linked entity
 * kinds listed after the blank line.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhTemplateConst
    {
        public const string NhTypeName = "NhTemplate";
        public const string Active = "Active";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Description = "Description";
        public const string Name = "Name";
        public const string TemplateDetails = "TemplateDetails";
        /// <summary>
        /// TemplateProcessorVersion also appears in the template-template map constants. Version is
        /// a separate name beside it.
        /// </summary>
        public const string TemplateProcessorVersion = "TemplateProcessorVersion";
        public const string Type = "Type";
        public const string UsableByDevice = "UsableByDevice";
        public const string Version = "Version";

        public const string AdditionalInfo = "AdditionalInfo";
        public const string CharacteristicValueConfigs = "CharacteristicValueConfigs";
        public const string Machines = "Machines";
        public const string TemplateCharacteristicValueConfigs = "TemplateCharacteristicValueConfigs";
        /// <summary>
        /// ByChild and ByParent give two names for the same map kind, one for each end, matching
        /// ChildTemplate and ParentTemplate in NhTemplateTemplateMapConst.
        /// </summary>
        public const string TemplateTemplateMapByChild = "TemplateTemplateMapByChild";
        public const string TemplateTemplateMapByParent = "TemplateTemplateMapByParent";
    }
}
