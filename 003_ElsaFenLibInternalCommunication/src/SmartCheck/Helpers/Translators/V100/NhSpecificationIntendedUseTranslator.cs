/*
 * Translates the intended-use flags (demodulation, digital input, raw) between the business entity
 * and the service type. The business entity holds each flag as a nullable bool, and the service
 * type holds each as a plain bool plus a matching Specified flag. The two methods mirror each
 * other, so a round trip keeps the difference between an absent flag and an explicit false.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, SpecificationTypeIntendedUse>
    {
        protected override SpecificationTypeIntendedUse BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
        {
            try
            {
                // Each nullable becomes a value/flag pair: Demodulation null gives
                // Demodulation=false with DemodulationSpecified=false, while Demodulation=false
                // gives false with DemodulationSpecified=true.
                return new SpecificationTypeIntendedUse
                {
                    Demodulation = value.Demodulation.GetValueOrDefault(),
                    DemodulationSpecified = value.Demodulation.HasValue,
                    DigitalInput = value.DigitalInput.GetValueOrDefault(),
                    DigitalInputSpecified = value.DigitalInput.HasValue,
                    Raw = value.Raw.GetValueOrDefault(),
                    RawSpecified = value.Raw.HasValue
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationIntendedUse)), e);
            }
        }

        protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeIntendedUse value)
        {
            try
            {
                // The Specified flag decides the result, not the bool. Raw=true with
                // RawSpecified=false comes back as null, so a value without its flag is dropped.
                return new NhSpecificationIntendedUse
                {
                    Demodulation = value.DemodulationSpecified ? (bool?)value.Demodulation : null,
                    DigitalInput = value.DigitalInputSpecified ? (bool?)value.DigitalInput : null,
                    Raw = value.RawSpecified ? (bool?)value.Raw : null,
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpecificationTypeIntendedUse)), e);
            }
        }
    }
}
