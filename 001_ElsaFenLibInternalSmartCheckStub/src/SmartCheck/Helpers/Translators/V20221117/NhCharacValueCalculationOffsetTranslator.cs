/*
 * Maps the RemoveOffset setting of an offset calculation between the business entity and
 * OffsetType. It is the only field mapped, it is assigned unchanged in both directions, and
 * failures are wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacValueCalculationOffset
    /// </summary>
    public class NhCharacValueCalculationOffsetTranslator:
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset, OffsetType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset value)
        {
            try
            {
                // No conversion happens here, so whatever RemoveOffset holds on the entity is what
                // the service object carries.
                return new OffsetType
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception ex)
            {
                // A null value makes the read of RemoveOffset throw; that exception is kept as the
                // inner exception of this one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                // Reverse of the forward mapping, reading the same single field from the service
                // object.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset()
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception ex)
            {
                // In this direction the message names OffsetType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OffsetType)), ex);
            }
        }
    }
}
