/*
 * Maps the offset setting, a single RemoveOffset value, between the business entity and the
 * service contract type in both directions. Any error is wrapped in a
 * CommunicationTranslatorException that names the type being read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset, OffsetType>
    {
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            try
            {
                // RemoveOffset is the only field to copy. A null value throws on the read, and the
                // catch below handles it.
                return new OffsetType()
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
                // This is the inverse copy, so together the two methods carry RemoveOffset across
                // and back unchanged.
                return new NhCharacValueCalculationOffset()
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception ex)
            {
                // The message names OffsetType, which marks the failure as coming from the
                // service-to-business direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OffsetType)}", ex);
            }
        }
    }
}
