/*
 * Maps bandpass filter specs between NhSpecificationBandpass and BandpassType, where each side
 * names its two corner frequencies differently. Both directions copy the highpass and lowpass
 * corner values as they are, with no unit conversion or range check. Both wrap any exception in a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
    {
        protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
        {
            try
            {
                // HighpassCornerFrequency maps to F_Corner_Highpass and LowpassCornerFrequency
                // maps to F_Corner_Lowpass; swapping them would invert the band edges without any
                // error.
                return new BandpassType
                {
                    F_Corner_Highpass = value.HighpassCornerFrequency,
                    F_Corner_Lowpass = value.LowpassCornerFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationBandpass)), ex);
            }
        }

        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
        {
            try
            {
                // The two values are not compared, so a pair like 500 and 100 is copied exactly as
                // given.
                return new NhSpecificationBandpass
                {
                    HighpassCornerFrequency = value.F_Corner_Highpass,
                    LowpassCornerFrequency = value.F_Corner_Lowpass
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BandpassType)), ex);
            }
        }
    }
}
