/*
 * Carries the single ChangeCharValsOnValidationFail flag between the device measurement settings
 * entity and its service type, in both directions and without conversion. As in the other
 * translators, any exception, for example from a null input, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // Only this one member is mapped. A member added to either type has to be added
                // here and in ServiceToBusiness, or it will not survive translation.
                var retVal = new MeasurementSettingsType()
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementSettings)), ex);
            }
        }

        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                var retVal = new NhMeasurementSettings()
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementSettingsType)), ex);
            }
        }
    }
}
