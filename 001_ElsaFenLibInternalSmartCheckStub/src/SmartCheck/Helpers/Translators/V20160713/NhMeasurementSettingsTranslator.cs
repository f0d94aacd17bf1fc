/*
 * Maps the device measurement settings, which hold a single flag, in both directions. Each method
 * creates a new object of the other type and copies the flag. Any exception, such as a null input,
 * is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings,
        SV.MeasurementSettingsType>
    {
        protected override SV.MeasurementSettingsType BusinessToService(
            IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // Only ChangeCharValsOnValidationFail is mapped. Any other property the service
                // type may have keeps its default value.
                return new SV.MeasurementSettingsType
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception e)
            {
                // A null value argument makes the property read throw, and that exception ends up
                // as the inner exception here.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementSettings)}", e);
            }
        }

        protected override NhMeasurementSettings ServiceToBusiness(
            IEntityTranslatorService service, SV.MeasurementSettingsType value)
        {
            try
            {
                return new NhMeasurementSettings
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception e)
            {
                // Same wrapping as the outbound direction, with the service-side type in the
                // message.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasurementSettingsType)}", e);
            }
        }
    }
}
