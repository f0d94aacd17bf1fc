/*
 * Declares name strings for the template table and two TBLC_ tables. The template class lists
 * UUID, user and date columns, TYPE, ACTIVE, NAME, DETAILS and DESCRIPTION. One TBLC_ class holds
 * TEMPLATE and CHARACTERISTIC_VALUE_CONFIG with TEMPLATE_INPUT_ID, VALUE and ACTIVE. The other
 * pairs PARENT and CHILD with ACTIVE, VARIABLE_NAME and DETAILS.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class TemplateV160Const
    {
        public const string TableName = "TBL_TEMPLATE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Type = "TYPE";
        public const string Active = "ACTIVE";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
        public const string Description = "DESCRIPTION";
    }

    public class TemplateCharacteristicValueConfigV160Const
    {
        public const string TableName = "TBLC_TEMPLATE_CHARACTERISTIC_VALUE_CONFIG";
        // Columns of the table
        public const string Template = "TEMPLATE";
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string Active = "ACTIVE";
        public const string TemplateInputId = "TEMPLATE_INPUT_ID";
        public const string Value = "VALUE";
        
    }

    /// <summary>
    /// Its column strings match the characteristic value config pairing class, except that this one
    /// adds DETAILS and has no CREATE column.
    /// </summary>
    public class TemplateTemplateV160Const
    {
        public const string TableName = "TBLC_TEMPLATE_TEMPLATE";
        // Columns of the table
        public const string Parent = "PARENT";
        public const string Child = "CHILD";
        public const string Active = "ACTIVE";
        public const string VariableName = "VARIABLE_NAME";
        public const string Details = "DETAILS";
    }
}
