/*
 * Converts the intended-use flags of a device specification: Demodulation, DigitalInput and Raw.
 * On the business side they are nullable booleans; on the service side each is a value paired with
 * a Specified flag.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSpecificationIntendedUseTranslator :
		EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
    {
        protected override IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
        {
            try
            {
                // Each null flag is sent as false with its Specified flag false. For example,
                // Demodulation true and DigitalInput null give Demodulation true with
                // DemodulationSpecified true, and DigitalInput false with DigitalInputSpecified
                // false.
                return new IntendedUseType
				{
					Demodulation = value.Demodulation ?? default,
					DemodulationSpecified = value.Demodulation.HasValue,
					DigitalInput = value.DigitalInput ?? default,
					DigitalInputSpecified = value.DigitalInput.HasValue,
					Raw = value.Raw ?? default,
					RawSpecified = value.Raw.HasValue
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationIntendedUse)}", ex);
            }
        }

        protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, IntendedUseType value)
        {
            try
            {
                // A flag comes back as null whenever its Specified flag is false. The example
                // above therefore returns DigitalInput as null rather than false.
                return new NhSpecificationIntendedUse
                {
                    Demodulation = value.DemodulationSpecified
						? value.Demodulation
						: default(bool?),
                    DigitalInput = value.DigitalInputSpecified
						? value.DigitalInput
						: default(bool?),
                    Raw = value.RawSpecified
						? value.Raw
						: default(bool?)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(IntendedUseType)}", ex);
            }
        }
    }
}
