/*
 * Converts supply-current values between the business SupplyCurrent enum and the V20150930 service
 * SupplyCurrentType enum, with one switch for each direction. The two switches mirror each other,
 * so a value converted one way and back comes out unchanged. Any value outside the two listed
 * cases throws CommunicationTranslatorException with the shared NotDefined message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, SupplyCurrentType>
	{
		private const string NotDefined = "Not defined supply current";

		protected override SupplyCurrentType BusinessToService ( IEntityTranslatorService service , SupplyCurrent value )
		{
			switch ( value )
			{
				case SupplyCurrent.Current2mA:
					return SupplyCurrentType.Item2mA;
					
				case SupplyCurrent.Current47mA:
					return SupplyCurrentType.Item47mA;
					
				default:
					// This branch is also reached by an integer cast to SupplyCurrent that matches
					// no named member.
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
		protected override SupplyCurrent ServiceToBusiness ( IEntityTranslatorService service , SupplyCurrentType value ) 
		{
			switch ( value )
			{
				case SupplyCurrentType.Item2mA:
					return SupplyCurrent.Current2mA;
					
				case SupplyCurrentType.Item47mA:
					return SupplyCurrent.Current47mA;
					
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
	}
}
