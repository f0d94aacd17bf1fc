/*
 * Copies the single corner frequency of a highpass specification between the business entity and
 * the service HighpassType, in both directions. NhSpecificationTranslator requests these types
 * when a specification's Item is a highpass filter. Any exception raised while reading the source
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
    /// Translator for <see cref="NhSpecificationHighpass"/>
    /// </summary>
    public class NhSpecificationHighpassTranslator :
        EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override HighpassType BusinessToService(
            IEntityTranslatorService service,
            NhSpecificationHighpass value)
        {
            try
            {
                // CornerFrequency is copied to F_Corner without conversion or range checking.
                return new HighpassType()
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
                        typeof(NhSpecificationHighpass)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSpecificationHighpass ServiceToBusiness(
            IEntityTranslatorService service,
            HighpassType value)
        {
            try
            {
                // This is the exact reverse of the forward mapping, so a round trip keeps the same
                // frequency.
                return new NhSpecificationHighpass()
                {
                    CornerFrequency = value.F_Corner,
                };
            }
            catch (Exception e)
            {
                // In this direction the message names HighpassType.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(HighpassType)), e);
            }
        }
    }
}
