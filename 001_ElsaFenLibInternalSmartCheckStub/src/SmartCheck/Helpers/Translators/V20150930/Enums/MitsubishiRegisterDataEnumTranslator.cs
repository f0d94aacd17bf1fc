using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	/// <summary>
	/// Maps controller register data formats. The names match except DOUBLE_WORD, which pairs with
	/// DWORD.
	/// </summary>
	public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
	{
		/// <summary>
		/// This same text is thrown for every unmapped register format in both directions.
		/// </summary>
		private const string NotDefined = "Not defined priority";

		protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
		{
			switch (value)
			{
				case MitsubishiRegisterData.DINT:
					return MitsubishiRegisterDataType.DINT;

				// Both directions must keep DOUBLE_WORD and DWORD paired, or a round trip will
				// fail or change the value.
				case MitsubishiRegisterData.DOUBLE_WORD:
					return MitsubishiRegisterDataType.DWORD;

				case MitsubishiRegisterData.INT:
					return MitsubishiRegisterDataType.INT;

				case MitsubishiRegisterData.REAL:
					return MitsubishiRegisterDataType.REAL;

				case MitsubishiRegisterData.WORD:
					return MitsubishiRegisterDataType.WORD;

				// Any register format not listed here fails rather than being sent under another
				// type.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
		{
			switch (value)
			{
				case MitsubishiRegisterDataType.DINT:
					return MitsubishiRegisterData.DINT;

				case MitsubishiRegisterDataType.DWORD:
					return MitsubishiRegisterData.DOUBLE_WORD;

				case MitsubishiRegisterDataType.INT:
					return MitsubishiRegisterData.INT;

				case MitsubishiRegisterDataType.REAL:
					return MitsubishiRegisterData.REAL;

				case MitsubishiRegisterDataType.WORD:
					return MitsubishiRegisterData.WORD;

				// An unknown register format from the device throws.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
