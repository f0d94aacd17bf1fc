/*
 * Converts the register data type between MitsubishiRegisterData and MitsubishiRegisterDataType.
 * The five pairs, Dint, Dword, Int, Real and Word against their uppercase service members, appear
 * in both switches, so a value survives the round trip unchanged. Anything else throws
 * CommunicationTranslatorException carrying this class's NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
	{
		private const string NotDefined = "Not defined priority";

		protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
		{
			switch (value)
			{
				case MitsubishiRegisterData.Dint:
					return MitsubishiRegisterDataType.DINT;

				case MitsubishiRegisterData.Dword:
					return MitsubishiRegisterDataType.DWORD;

				case MitsubishiRegisterData.Int:
					return MitsubishiRegisterDataType.INT;

				case MitsubishiRegisterData.Real:
					return MitsubishiRegisterDataType.REAL;

				case MitsubishiRegisterData.Word:
					return MitsubishiRegisterDataType.WORD;

				// A MitsubishiRegisterData value without a case reaches this default and stops the
				// translation. That includes a new enum member added without a matching line here.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		/// <summary>
		/// Example: MitsubishiRegisterDataType.REAL read from the service becomes
		/// MitsubishiRegisterData.Real, and BusinessToService maps Real back to REAL.
		/// </summary>
		protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
		{
			switch (value)
			{
				case MitsubishiRegisterDataType.DINT:
					return MitsubishiRegisterData.Dint;

				case MitsubishiRegisterDataType.DWORD:
					return MitsubishiRegisterData.Dword;

				case MitsubishiRegisterDataType.INT:
					return MitsubishiRegisterData.Int;

				case MitsubishiRegisterDataType.REAL:
					return MitsubishiRegisterData.Real;

				case MitsubishiRegisterDataType.WORD:
					return MitsubishiRegisterData.Word;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
