/*
 * Converts a condition guard between the business entity and the service type, carrying only its
 * Delay value across in each direction. Errors are rethrown as a CommunicationTranslatorException
 * with the source type in the message.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhCharacValueCalculationConditionGuardTranslator :
		EntityMapperTranslator<NhCharacValueCalculationConditionGuard, 
			ConditionGuardType>
	{
		protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
		{
			try
			{
				// Only Delay is set on the new object; every other member keeps its default value.
				return new ConditionGuardType
				{
					Delay = value.Delay
				};
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationConditionGuard)}", ex);
			}
		}

		protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
		{
			try
			{
                // If value is null, reading Delay throws and the catch below wraps that exception.
                return new NhCharacValueCalculationConditionGuard
                {
                    Delay = value.Delay
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ConditionGuardType)}", ex);
			}
		}
	}

}
