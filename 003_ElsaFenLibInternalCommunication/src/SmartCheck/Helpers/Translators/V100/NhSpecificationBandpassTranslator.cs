/*
 * Converts bandpass specification data between NhSpecificationBandpass and
 * SpecificationTypeBandpass by renaming two corner-frequency properties. HighpassCornerFrequency
 * pairs with F_Corner_Highpass, and LowpassCornerFrequency pairs with F_Corner_Lowpass. Values are
 * copied as they are, with no unit change or range check.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, SpecificationTypeBandpass>
    {
        protected override SpecificationTypeBandpass BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
        {
            try
            {
                // No order between the two frequencies is enforced, so a lowpass corner below the
                // highpass corner passes through unchanged. A null value object throws on the
                // first read and is wrapped by the catch.
                return new SpecificationTypeBandpass()
                {
                    F_Corner_Highpass = value.HighpassCornerFrequency,
                    F_Corner_Lowpass = value.LowpassCornerFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhSpecificationBandpass)}",ex);
            }
        }

        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeBandpass value)
        {
            try
            {
                // This is the reverse of the pairing above. Swapping the two names would exchange
                // the corners without any error.
                return new NhSpecificationBandpass()
                {
                    HighpassCornerFrequency = value.F_Corner_Highpass,
                    LowpassCornerFrequency = value.F_Corner_Lowpass
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(SpecificationTypeBandpass)}",ex);
            }
        }
    }
}
