/*
 * Maps an offset setting between the business entity and the service type, copying the
 * RemoveOffset value unchanged each way. Any failure is wrapped in a
 * CommunicationTranslatorException, with the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhCharacValueCalculationOffsetTranslator :
		EntityMapperTranslator<NhCharacValueCalculationOffset, 
			OffsetType>
	{
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            try
            {
                // RemoveOffset is the only member set on the outgoing service object.
                return new OffsetType
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOffset)}", ex);
            }
        }

        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
		{
			try
			{
				// The same single value comes back unchanged, so a round trip returns an equal
				// RemoveOffset.
				return new NhCharacValueCalculationOffset
				{
                    RemoveOffset = value.RemoveOffset
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OffsetType)}", ex);
			}
		}
	}
}
