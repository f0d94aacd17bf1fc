/*
 * Converts template types between the business TemplateType enum and a plain unsigned integer
 * code, using two switches that are inverses of each other.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
	{
		private const string NotDefined = "Not defined template type";
		protected override uint BusinessToService ( IEntityTranslatorService service , 
                                                   TemplateType value )
		{
			// The codes are fixed numbers, not the enum's underlying values. CharacteristicValue
			// through Machine become 1 to 4, Special becomes 10, and 5 to 9 are not assigned.
			switch ( value )
			{
				case TemplateType.CharacteristicValue:
					return 1;
					
				case TemplateType.Component:
					return 2;
					
				case TemplateType.Aggregate:
					return 3;
					
				case TemplateType.Machine:
					return 4;
					
				case TemplateType.Special:
					return 10;
					
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
		protected override TemplateType ServiceToBusiness ( IEntityTranslatorService service , 
                                                            uint value )
		{
			switch ( value )
			{
				case 1:
					return TemplateType.CharacteristicValue;
					
				case 2:
					return TemplateType.Component;
					
				case 3:
					return TemplateType.Aggregate;
					
				case 4:
					return TemplateType.Machine;
					
				case 10:
					return TemplateType.Special;
					
				// Any uint other than 1 to 4 or 10, such as 0 or 5, throws
				// CommunicationTranslatorException rather than producing a fallback type.
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
	}
}
