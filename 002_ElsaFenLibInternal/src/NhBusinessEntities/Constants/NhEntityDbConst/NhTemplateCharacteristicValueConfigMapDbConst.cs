/*
 * Names the tblc table for template and characteristic value configuration pairs, and its
 * TemplateInputId, Value, Active and uuid columns.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhTemplateCharacteristicValueConfigMapDbConst
	{
		public const string TableName = "tblc_template_characteristic_value_config";

		public const string Active = "Active";
		public const string CurrentUuid = "CurrentUuid";
		public const string TemplateInputId = "TemplateInputId";
		public const string Value = "Value";

		public const string CharacteristicValueConfig = "CharacteristicValueConfig";
		public const string Template = "Template";
	}
}
