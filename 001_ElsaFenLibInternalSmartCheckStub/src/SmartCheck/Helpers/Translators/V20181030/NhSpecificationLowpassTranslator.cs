/*
 * Copies the single corner frequency of a lowpass specification between the business entity and
 * the service LowpassType, in both directions. NhSpecificationTranslator requests these types when
 * a specification's Item is a lowpass filter. Any exception raised while reading the source
 * becomes a CommunicationTranslatorException that names the source type and keeps the original as
 * its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSpecificationLowpass"/>
    /// </summary>
    public class NhSpecificationLowpassTranslator :
        EntityMapperTranslator<NhSpecificationLowpass, LowpassType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override LowpassType BusinessToService(
            IEntityTranslatorService service,
            NhSpecificationLowpass value)
        {
            try
            {
                // CornerFrequency is copied to F_Corner without conversion or range checking.
                return new LowpassType()
                {
                    F_Corner = value.CornerFrequency,
                };
            }
            catch (Exception e)
            {
                // A null value throws when CornerFrequency is read and is reported here with the
                // business type name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhSpecificationLowpass)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSpecificationLowpass ServiceToBusiness(
            IEntityTranslatorService service,
            LowpassType value)
        {
            try
            {
                // This is the exact reverse of the forward mapping, so a round trip keeps the same
                // frequency.
                return new NhSpecificationLowpass()
                {
                    CornerFrequency = value.F_Corner,
                };
            }
            catch (Exception e)
            {
                // In this direction the message names LowpassType.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(LowpassType)), e);
            }
        }
    }
}
