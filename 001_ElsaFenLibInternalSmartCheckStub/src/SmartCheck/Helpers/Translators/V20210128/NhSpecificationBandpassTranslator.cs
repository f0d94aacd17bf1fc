/*
 * Converts a bandpass filter specification between the business entity and the service contract
 * type by copying its two corner frequencies.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSpecificationBandpassTranslator :
		EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
    {
        protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
        {
            try
            {
                // HighpassCornerFrequency maps to F_Corner_Highpass and LowpassCornerFrequency
                // maps to F_Corner_Lowpass. The values are assigned with no scaling or range
                // check, so nothing here enforces how the two corners relate.
                return new BandpassType
				{
					F_Corner_Highpass = value.HighpassCornerFrequency,
					F_Corner_Lowpass = value.LowpassCornerFrequency
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationBandpass)}", ex);
            }
        }

        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
        {
            try
            {
                // Reverses the mapping above. A null value fails on member access and is wrapped
                // in the catch below.
                return new NhSpecificationBandpass
				{
					HighpassCornerFrequency = value.F_Corner_Highpass,
					LowpassCornerFrequency = value.F_Corner_Lowpass
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BandpassType)}", ex);
            }
        }
    }
}
