namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    /// <summary>
    /// Property names of the map entity that links a template to a characteristic value config.
    /// </summary>
    public static class NhTemplateCharacteristicValueConfigMapConst
    {
        public const string NhTypeName = "NhTemplateCharacteristicValueConfigMap";
        public const string Active = "Active";
        public const string CurrentUuid = "CurrentUuid";
        public const string TemplateInputId = "TemplateInputId";
        public const string Value = "Value";

        /// <summary>
        /// Names of the two linked sides.
        /// </summary>
        public const string CharacteristicValueConfig = "CharacteristicValueConfig";
        public const string Template = "Template";
    }
}
