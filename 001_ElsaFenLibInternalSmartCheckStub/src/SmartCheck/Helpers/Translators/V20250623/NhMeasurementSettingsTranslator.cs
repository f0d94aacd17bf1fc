/*
 * Copies the single ChangeCharValsOnValidationFail flag between the business and service
 * measurement settings types, in both directions. Nothing else is carried. Reading the flag from a
 * null argument throws, and the catch turns that into a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{

    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        protected override MeasurementSettingsType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // A new service object is built on every call, so the caller's business object is
                // never changed.
                return new MeasurementSettingsType
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementSettings)), e);
            }
        }

        protected override NhMeasurementSettings ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementSettingsType value)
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementSettingsType)), e);
            }
        }
    }
}
