/*
 * Converts the top-level measurement data details, which hold an XML file version and one signal,
 * between the business and service forms. The version is copied, and the signal is passed to
 * service.Translate, which converts the signal's own nested trigger, validators, characteristic
 * values and header. A failure anywhere below is wrapped again here, so the exception chain shows
 * each level that was being translated.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementDataDetails, ServiceTypes.MeasurementDataDetailsXmlType>
    {
        #region Methods

        protected override ServiceTypes.MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementDataDetails value)
        {
            try
            {
                // FileVersionXml is copied as is. The signal goes through the service with the
                // service signal type as target, so its conversion runs in whatever translator the
                // service holds for that pair.
                return new ServiceTypes.MeasurementDataDetailsXmlType()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<ServiceTypes.MeasurementDataDetailsXmlTypeSignal>(value.Signal),
                };
            }
            catch (Exception ex)
            {
                // Each level adds its own CommunicationTranslatorException around the one thrown
                // below it, so the outermost message names this type and the inner ones name the
                // nested types.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementDataDetails)), ex);
            }
        }

        protected override BusinessTypes.NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataDetailsXmlType value)
        {
            try
            {
                // Mirror of the service direction. The signal goes to the service with the
                // business signal type as target.
                return new BusinessTypes.NhMeasurementDataDetails()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<BusinessTypes.NhMeasurementDataDetailsSignal>(value.Signal),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataDetailsXmlType)), ex);
            }
        }
        #endregion
    }
}
