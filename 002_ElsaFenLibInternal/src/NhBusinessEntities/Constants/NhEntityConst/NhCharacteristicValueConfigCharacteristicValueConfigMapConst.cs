/*
 * Names for the NhCharacteristicValueConfigCharacteristicValueConfigMap type, whose members name a
 * parent and a child CharacteristicValueConfig. It also holds SQL-side names and a table name
 * whose text differs from their identifiers.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhCharacteristicValueConfigCharacteristicValueConfigMapConst
    {
        public const String NhTypeName = "NhCharacteristicValueConfigCharacteristicValueConfigMap";
        public const String Active = "Active";
        public const String CurrentUuid = "CurrentUuid";
        public const String VariableName = "VariableName";

        public const String ChildCharacteristicValueConfig = "ChildCharacteristicValueConfig";
        public const String ParentCharacteristicValueConfig = "ParentCharacteristicValueConfig";

        // Sql
        public const String SqlParentCharacteristicValueConfig = "Parent"; 

        /// <summary>
        /// Unlike the property names above, the SQL names are short. Child is paired by name with
        /// ChildCharacteristicValueConfig, and Parent with ParentCharacteristicValueConfig.
        /// </summary>
        public const String SqlChildCharacteristicValueConfig = "Child";  

        public const String TableName = "tblc_characteristic_value_config_characteristic_value_config";
    }
}
