/*
 * Copies the highpass and lowpass corner frequencies of a bandpass specification between the
 * business entity and the service BandpassType, in both directions. The values are not converted.
 * Any exception raised while reading the source is wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSpecificationBandpass"/>
    /// </summary>
    public class NhSpecificationBandpassTranslator :
        EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override BandpassType BusinessToService(
            IEntityTranslatorService service,
            NhSpecificationBandpass value)
        {
            try
            {
                // HighpassCornerFrequency goes to F_Corner_Highpass and LowpassCornerFrequency
                // goes to F_Corner_Lowpass. There is no check that the highpass corner is below
                // the lowpass corner, so values pass through as given.
                return new BandpassType()
                {
                    F_Corner_Highpass = value.HighpassCornerFrequency,
                    F_Corner_Lowpass = value.LowpassCornerFrequency,
                };
            }
            catch (Exception e)
            {
                // A null value throws as soon as its properties are read, and it is reported here
                // with the business type name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhSpecificationBandpass)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSpecificationBandpass ServiceToBusiness(
            IEntityTranslatorService service,
            BandpassType value)
        {
            try
            {
                // This reverses the forward mapping, so a round trip returns the same two corner
                // frequencies.
                return new NhSpecificationBandpass()
                {
                    HighpassCornerFrequency = value.F_Corner_Highpass,
                    LowpassCornerFrequency = value.F_Corner_Lowpass,
                };
            }
            catch (Exception e)
            {
                // This message names BandpassType, the source type in this direction.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(BandpassType)), e);
            }
        }
    }
}
