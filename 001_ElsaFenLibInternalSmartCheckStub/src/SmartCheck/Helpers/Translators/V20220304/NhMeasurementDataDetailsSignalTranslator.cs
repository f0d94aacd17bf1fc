/*
 * Converts a measurement signal between the business entity and the SmartCheck service type, in
 * both directions. The binary file hash and name strings are copied as they are. The
 * characteristic value array, the header info, the trigger and the validator array are each passed
 * to service.Translate with the target type named, so one translator service converts the whole
 * nested object. Only the trigger is checked for null before that call.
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
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementDataDetailsSignal, ServiceTypes.MeasurementDataDetailsXmlTypeSignal>
    {
        #region Methods

        /// <summary>
        /// Builds the service-side signal. Both arrays are requested from the service as whole
        /// array types rather than looped over here.
        /// </summary>
        protected override ServiceTypes.MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementDataDetailsSignal value)
        {
            try
            {
                // A missing trigger stays null rather than going to the service, so a signal
                // without a trigger comes back without one. An exception from any nested Translate
                // call lands in the catch below.
                return new ServiceTypes.MeasurementDataDetailsXmlTypeSignal()
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<ServiceTypes.MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo =  service.Translate<ServiceTypes.MeasuredDataHeaderInfoType>(value.HeaderInfo),
                    Trigger = value.Trigger == null ? null : service.Translate<ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<ServiceTypes.MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup),
                };
            }
            catch (Exception ex)
            {
                // Any failure, nested ones included, is rethrown as
                // CommunicationTranslatorException naming the business type, with the original
                // kept as the inner exception, so callers only handle one exception type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementDataDetailsSignal)), ex);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService, with the business array and entity types as targets. The
        /// same null rule applies to the trigger.
        /// </summary>
        protected override BusinessTypes.NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataDetailsXmlTypeSignal value)
        {
            try
            {
                return new BusinessTypes.NhMeasurementDataDetailsSignal()
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<BusinessTypes.NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<BusinessTypes.NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                    Trigger = value.Trigger == null ? null : service.Translate<BusinessTypes.NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<BusinessTypes.NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type that was being read, so a failure here can be
                // told apart from one in the business-to-service direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataDetailsXmlTypeSignal)), ex);
            }
        }
        #endregion
    }
}
