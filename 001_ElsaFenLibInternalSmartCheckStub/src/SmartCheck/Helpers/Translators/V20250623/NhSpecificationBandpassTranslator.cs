/*
 * Maps a bandpass specification between NhSpecificationBandpass and BandpassType, renaming the two
 * corner frequencies on the way. HighpassCornerFrequency pairs with F_Corner_Highpass, and
 * LowpassCornerFrequency pairs with F_Corner_Lowpass.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
    {
        #region IEntityMapperTranslatorBase<NhSpecificationBandpass, BandpassType> Members

        protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
        {
            try
            {
                // Values are copied without unit change or range check, so nothing here enforces
                // an order between the highpass and lowpass corners.
                return new BandpassType(){F_Corner_Highpass = value.HighpassCornerFrequency, F_Corner_Lowpass = value.LowpassCornerFrequency};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationBandpass)), exception);
            }
        }

        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
        {
            try
            {
                // The names must stay paired the same way as in BusinessToService. Swapping them
                // here would silently exchange the two corners on a round trip.
                return new NhSpecificationBandpass(){HighpassCornerFrequency = value.F_Corner_Highpass, LowpassCornerFrequency = value.F_Corner_Lowpass};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BandpassType)), exception);
            }
        }

        #endregion
    }
}
