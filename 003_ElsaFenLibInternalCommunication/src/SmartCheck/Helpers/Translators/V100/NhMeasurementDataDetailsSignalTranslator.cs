/*
 * Maps a measurement data signal between business and SmartCheck V100 service types. It copies the
 * binary file name and hash directly and delegates every nested part to the translator service:
 * the characteristic value group, the header info, the optional trigger and the validator group.
 * The nested parts are mapped by whatever translators the service holds for those types, and the
 * characteristic value and header info translators in this document map the matching element and
 * header types. A failure in any nested part surfaces here wrapped a second time.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceTypes = ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator that maps between data types. 
    /// </summary>
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal, ServiceTypes.MeasurementDataDetailsXmlTypeSignal>
    {
        /// <summary>
        /// Methode that creates and populates the service entity 
        /// from a populated business entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The business entity</param>
        /// <returns>The populated service entity</returns>
        protected override ServiceTypes.MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal value)
        {
            try
            {
                // Only Trigger is checked for null before translating. The two groups and
                // HeaderInfo are handed to the service as they are, so how a null there is treated
                // depends on the service. The groups are passed as whole arrays with an array
                // target type.
                return new ServiceTypes.MeasurementDataDetailsXmlTypeSignal()
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<ServiceTypes.MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<ServiceTypes.MeasuredDataHeaderInfoType>(value.HeaderInfo),
                    Trigger = value.Trigger == null ? null : service.Translate<ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<ServiceTypes.MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup),
                };
            }
            catch (Exception e)
            {
                // An exception from a nested translator becomes the inner exception, so the chain
                // of messages shows each level that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal)), e);
            }
        }

        /// <summary>
        /// Method that creates and populates the business entity
        /// from the populated service entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The service entity</param>
        /// <returns>The populated business entity</returns>
        protected override BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataDetailsXmlTypeSignal value)
        {
            try
            {
                // Mirrors the outgoing mapping field for field, with the same null check on
                // Trigger only; the file name and hash strings are copied without change.
                return new BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal()
                {
                    BinaryFileHash = value.BinaryFileHash, 
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                    Trigger = value.Trigger == null ? null : service.Translate<BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataDetailsXmlTypeSignal)), e);
            }
        }
    }
}
