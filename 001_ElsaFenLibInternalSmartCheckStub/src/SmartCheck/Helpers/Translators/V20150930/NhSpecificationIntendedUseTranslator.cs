/*
 * Maps the intended-use flags (Demodulation, DigitalInput, Raw) between NhSpecificationIntendedUse
 * and IntendedUseType. The business side holds each flag as a nullable bool. The service side
 * holds each as a bool plus a Specified flag. Converting in both directions keeps "not set" apart
 * from false.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhSpecificationIntendedUseTranslator</summary>
    public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
    {
        /// <inheritdoc />
        protected override IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
        {
            try
            {
                // A null flag is sent as false with its Specified flag false. For example, Raw =
                // null gives Raw = false and RawSpecified = false. Raw = false gives Raw = false
                // and RawSpecified = true.
                return new IntendedUseType
                {Demodulation = value.Demodulation ?? false, DemodulationSpecified = value.Demodulation.HasValue, 
                 DigitalInput = value.DigitalInput ?? false,DigitalInputSpecified = value.DigitalInput.HasValue,Raw = value.Raw ?? false,
                 RawSpecified = value.Raw.HasValue};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, IntendedUseType value)
        {
            try
            {
                // A flag whose Specified is false comes back as null whatever its bool value, so
                // the null-versus-false distinction survives a round trip.
                return new NhSpecificationIntendedUse
                {Demodulation = value.DemodulationSpecified ? value.Demodulation : (bool?) null, 
                 DigitalInput = value.DigitalInputSpecified ? value.DigitalInput : (bool?) null, 
                 Raw = value.RawSpecified ? value.Raw : (bool?) null};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", e);
            }
        }
    }
}
