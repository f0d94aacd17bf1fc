/*
 * Copies the single ChangeCharValsOnValidationFail setting between the business measurement
 * settings and the service settings type, in both directions, and wraps any exception in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementSettings, ServiceTypes.MeasurementSettingsType>
    {
        #region Methods

        protected override ServiceTypes.MeasurementSettingsType BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementSettings value)
        {
            try
            {
                // A straight copy of the one setting. No other member of either type is set, so
                // they keep their constructor defaults.
                return new ServiceTypes.MeasurementSettingsType()
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };
            }
            catch (Exception ex)
            {
                // Wrapped so that callers of every translator in this folder only deal with one
                // exception type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementSettings)), ex);
            }
        }

        protected override BusinessTypes.NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementSettingsType value)
        {
            try
            {
                // Mirror of BusinessToService, copying the same single setting back.
                return new BusinessTypes.NhMeasurementSettings()
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };
            }
            catch (Exception ex)
            {
                // The message names the service settings type, and the original exception is the
                // inner one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementSettingsType)), ex);
            }
        }
        #endregion
    }
}
