/*
 * Converts the offset setting of a characteristic value calculation between the business entity
 * NhCharacValueCalculationOffset and the SmartCheck V100 OffsetType, in both directions, by
 * overriding the EntityMapperTranslator conversion hooks. Only the RemoveOffset value is carried
 * over, so each direction copies one field into a newly created object. The service parameter goes
 * unused.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    /// <summary>
    /// Definies the <see cref="NhCharacValueCalculationOffsetTranslator" />
    /// </summary>
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset, OffsetType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhCharacValueCalculationOffset"/></param>
        /// <returns>The <see cref="OffsetType"/></returns>
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            // Any failure here, such as a null value, is caught below and rethrown as a
            // CommunicationTranslatorException.
            try
            {
                return new OffsetType
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception exception)
            {
                // The wrapped message names the business type being translated, which tells which
                // direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOffset)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="OffsetType"/></param>
        /// <returns>The <see cref="NhCharacValueCalculationOffset"/></returns>
        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                // Same one-field copy as the other direction.
                return new NhCharacValueCalculationOffset
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception exception)
            {
                // Here the message names the service type, the mirror of the business-to-service
                // case.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OffsetType)}", exception);
            }
        }
    }
}
