/*
 * Maps measurement settings between business and service form by copying the single
 * ChangeCharValsOnValidationFail flag in each direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementSettingsTranslator
        : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // The only failure this copy can raise is a NullReferenceException when value is
                // null. The catch reports that as a CommunicationTranslatorException, the same
                // error contract the other translators here keep.
                return new MeasurementSettingsType
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementSettings)}", ex);
            }
        }

        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                // A setting added to both types needs a line here and in BusinessToService;
                // otherwise it is dropped on that leg of a round trip.
                return new NhMeasurementSettings
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementSettingsType)}", ex);
            }
        }
    }
}
