/*
 * Names the link table that joins one characteristic-value config to another, with its columns as
 * string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhCharacteristicValueConfigCharacteristicValueConfigMapDbConst
    {
        public const string TableName = "tblc_characteristic_value_config_characteristic_value_config";
        public const string Active = "Active";
        public const string CurrentUuid = "CurrentUuid";
        public const string VariableName = "VariableName";

        /// <summary>
        /// The two ends are stored under the short texts Child and Parent.
        /// </summary>
        public const string ChildCharacteristicValueConfig = "Child";
        public const string ParentCharacteristicValueConfig = "Parent";
    }
}
