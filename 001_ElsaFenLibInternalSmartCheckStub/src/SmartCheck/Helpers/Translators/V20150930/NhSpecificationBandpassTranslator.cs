/*
 * Maps a bandpass specification between NhSpecificationBandpass and BandpassType. The highpass
 * corner frequency and the lowpass corner frequency are copied field by field in each direction.
 * Failures are rethrown as CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhSpecificationBandpassTranslator</summary>
    public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
    {
        /// <inheritdoc />
        protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
        {
            try
            {
                // HighpassCornerFrequency goes to F_Corner_Highpass and LowpassCornerFrequency
                // goes to F_Corner_Lowpass. Swapping these pairs would silently invert the band,
                // because both fields have the same kind of value.
                return new BandpassType
                {F_Corner_Highpass = value.HighpassCornerFrequency,F_Corner_Lowpass = value.LowpassCornerFrequency};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationBandpass)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
        {
            try
            {
                // The reverse copy uses the same pairing, so a round trip keeps both corner
                // frequencies in their original places.
                return new NhSpecificationBandpass
                {HighpassCornerFrequency = value.F_Corner_Highpass, LowpassCornerFrequency = value.F_Corner_Lowpass};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BandpassType)}", e);
            }
        }
    }
}
