/*
 * Converts the choice of when settings are saved between the business SaveSettingsChoice enum and
 * the service ItemChoiceType2 enum. The three options, AlwaysSave, DoNotSave and Time, carry the
 * same member names on both sides and map one to one in each switch.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType2>
	{
		private const string NotDefined = "Not defined save settings type";

		protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
		{
			switch (value)
			{
				case SaveSettingsChoice.AlwaysSave:
					return ItemChoiceType2.AlwaysSave;
				case SaveSettingsChoice.DoNotSave:
					return ItemChoiceType2.DoNotSave;
				case SaveSettingsChoice.Time:
					return ItemChoiceType2.Time;
			}
			// Any value outside those three members throws CommunicationTranslatorException with
			// the constant text, in both directions alike.
			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
		{
			switch (value)
			{
				case ItemChoiceType2.AlwaysSave:
					return SaveSettingsChoice.AlwaysSave;
				case ItemChoiceType2.DoNotSave:
					return SaveSettingsChoice.DoNotSave;
				case ItemChoiceType2.Time:
					return SaveSettingsChoice.Time;
			}
			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
