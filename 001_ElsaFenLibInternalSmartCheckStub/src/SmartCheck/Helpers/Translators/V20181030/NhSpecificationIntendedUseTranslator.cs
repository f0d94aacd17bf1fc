/*
 * Translates the three intended-use flags (Demodulation, DigitalInput, Raw). On the business side
 * each flag is a nullable bool. In IntendedUseType each is a plain bool paired with a ...Specified
 * flag. This pairing keeps "not set" distinct from false in both directions. Any exception raised
 * during the copy is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSpecificationIntendedUse"/>
    /// </summary>
    public class NhSpecificationIntendedUseTranslator :
        EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override IntendedUseType BusinessToService(
            IEntityTranslatorService service,
            NhSpecificationIntendedUse value)
        {
            try
            {
                // For each flag, null becomes false with Specified set to false, and a set value
                // is copied with Specified set to true. For example, Demodulation = null gives
                // Demodulation false and DemodulationSpecified false, while Raw = true gives Raw
                // true and RawSpecified true.
                return new IntendedUseType()
                {
                    Demodulation = value.Demodulation.GetValueOrDefault(),
                    DemodulationSpecified = value.Demodulation.HasValue,
                    DigitalInput = value.DigitalInput.GetValueOrDefault(),
                    DigitalInputSpecified = value.DigitalInput.HasValue,
                    Raw = value.Raw.GetValueOrDefault(),
                    RawSpecified = value.Raw.HasValue,
                };
            }
            catch (Exception e)
            {
                // A null value reaches this handler, because reading its flags throws.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhSpecificationIntendedUse)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSpecificationIntendedUse ServiceToBusiness(
            IEntityTranslatorService service,
            IntendedUseType value)
        {
            try
            {
                // The cast to bool? gives both branches of the conditional a nullable type. When
                // Specified is false the flag itself is ignored, so Demodulation true with
                // DemodulationSpecified false still yields null. A round trip therefore maps null
                // to (false, false) and back to null.
                return new NhSpecificationIntendedUse()
                {
                    Demodulation = value.DemodulationSpecified ? (bool?)value.Demodulation : null,
                    DigitalInput = value.DigitalInputSpecified ? (bool?)value.DigitalInput : null,
                    Raw = value.RawSpecified ? (bool?)value.Raw : null,
                };
            }
            catch (Exception e)
            {
                // This message names IntendedUseType, the source type in this direction.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(IntendedUseType)), e);
            }
        }
    }
}
