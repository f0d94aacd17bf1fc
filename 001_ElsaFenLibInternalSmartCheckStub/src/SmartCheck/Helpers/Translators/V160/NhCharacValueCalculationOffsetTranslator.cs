/*
 * Copies the RemoveOffset setting between the business offset entity and the V160 OffsetType in
 * both directions. Each override creates a new target object. Any exception is rewrapped as a
 * CommunicationTranslatorException that names the source type and keeps the cause as its inner
 * exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhCharacValueCalculationOffset
    /// </summary>
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset,
                    OffsetType>
    {
        /// <summary>
        /// converting <see href="NhCharacValueCalculationOffset">NhCharacValueCalculationOffset</see> to <see href="OffsetType">OffsetType</see>
        /// </summary>
        /// <returns>converted <see href="OffsetType">OffsetType</see> object</returns>
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            try
            {
                // RemoveOffset is the only member carried over. A null value fails on this read
                // and ends up in the catch.
                return new OffsetType()
                {
                    RemoveOffset = value.RemoveOffset,
                };

            }
            catch (Exception ex)
            {
                // The message names the business type, which marks the business-to-service
                // direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOffset)), ex);
            }
        }

        /// <summary>
        /// converting <see href="OffsetType">OffsetType</see> to <see href="NhCharacValueCalculationOffset">NhCharacValueCalculationOffset</see>
        /// </summary>
        /// <returns>converted <see href="NhCharacValueCalculationOffset">NhCharacValueCalculationOffset</see> object</returns>
        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                // This is the exact inverse of the copy above, so translating there and back keeps
                // RemoveOffset unchanged.
                return new NhCharacValueCalculationOffset()
                {
                    RemoveOffset = value.RemoveOffset,
                };

            }
            catch (Exception ex)
            {
                // The message names the service type, which marks the service-to-business
                // direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OffsetType)), ex);
            }
        }

    }
}
