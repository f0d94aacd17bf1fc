/*
 * Maps a device specification's intended-use flags (demodulation, digital input and raw) between
 * nullable bools in the business entity and bool-plus-Specified pairs in the service contract. An
 * unset flag becomes false with its Specified flag cleared, and a cleared Specified flag becomes
 * null again, so both set and unset flags survive a round trip. Failures are rewrapped as
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
    {

        protected override IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
        {

            try
            {
                // Example: a null Demodulation gives Demodulation false and DemodulationSpecified
                // false, while a Raw of true gives Raw true and RawSpecified true.
                return new IntendedUseType
                {
                    Demodulation = value.Demodulation.GetValueOrDefault(),
                    DemodulationSpecified = (value.Demodulation.HasValue) ? true : false,
                    DigitalInput = value.DigitalInput.GetValueOrDefault(),
                    DigitalInputSpecified = (value.DigitalInput.HasValue) ? true : false,
                    Raw = value.Raw.GetValueOrDefault(),
                    RawSpecified = (value.Raw.HasValue) ? true : false
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), e);
            }
        }

        protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, IntendedUseType value)
        {
            try
            {
                // Each received bool is read only when its Specified flag is set; otherwise the
                // value is ignored and null is stored, even if the bool is true.
                return new NhSpecificationIntendedUse
                {
                    Demodulation = (value.DemodulationSpecified) ? (bool?)value.Demodulation : null,
                    DigitalInput = (value.DigitalInputSpecified) ? (bool?)value.DigitalInput : null,
                    Raw = (value.RawSpecified) ? (bool?)value.Raw : null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), e);
            }
        }
    }
}
