/*
 * Converts measurement settings between the business entity and the V20210128 service type by
 * copying the single ChangeCharValsOnValidationFail flag in each direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {

        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // A settings property added to either type has to be copied in both methods here.
                // Otherwise it is silently lost in that direction.
                return new MeasurementSettingsType
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementSettings)}", e);
            }
        }
        
        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                // Only the flag is copied, so every other property of the new business entity
                // keeps whatever its constructor sets.
                return new NhMeasurementSettings
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementSettingsType)}", e);
            }
        }


    }
}
