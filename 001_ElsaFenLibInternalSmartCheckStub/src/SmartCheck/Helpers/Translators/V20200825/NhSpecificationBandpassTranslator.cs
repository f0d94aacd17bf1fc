/*
 * Maps a bandpass specification between business and service shapes by copying its two corner
 * frequencies. HighpassCornerFrequency goes to F_Corner_Highpass and LowpassCornerFrequency goes
 * to F_Corner_Lowpass, and they come back the same way. No range or order check is made between
 * the two values. Errors are rewrapped as a CommunicationTranslatorException whose message names
 * the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
    {

        protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
        {

            try
            {
                return new BandpassType
                {
                    F_Corner_Highpass = value.HighpassCornerFrequency,
                    F_Corner_Lowpass = value.LowpassCornerFrequency

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationBandpass)), e);
            }
        }

        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
        {
            try
            {
                // This mirrors BusinessToService field for field, so a round trip returns the same
                // two frequencies in the same places.
                return new NhSpecificationBandpass
                {
                    HighpassCornerFrequency = value.F_Corner_Highpass,
                    LowpassCornerFrequency = value.F_Corner_Lowpass
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BandpassType)), e);
            }
        }
    }
}
