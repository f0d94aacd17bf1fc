/*
 * Converts the offset setting between its business entity and the service contract type, copying
 * RemoveOffset unchanged in both directions; no nested translation goes through the service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset,
        OffsetType>
    {
        /// <summary>
        /// A null value makes the RemoveOffset read throw; the catch converts that into a
        /// CommunicationTranslatorException naming the business type and keeps the original as
        /// inner exception.
        /// </summary>
        protected override OffsetType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationOffset value)
        {
            try
            {
                return new OffsetType()
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationOffset)}", ex);
            }
        }

        /// <summary>
        /// Reverse copy; failures here name OffsetType instead, which tells the caller which
        /// direction failed.
        /// </summary>
        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service,
            OffsetType value)
        {
            try
            {
                return new NhCharacValueCalculationOffset()
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(OffsetType)}", ex);
            }
        }
    }
}
