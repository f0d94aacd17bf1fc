/*
 * Converts the top-level measurement-data details between the business and service forms. The XML
 * file version is copied as it is. The signal is passed to service.Translate with the other side's
 * signal type, which is the type pair handled by NhMeasurementDataDetailsSignalTranslator, so its
 * header, trigger and validators are converted one level further down.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
    {
        protected override MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetails value)
        {
            try
            {
                // Signal is not null-checked before Translate, unlike Trigger in the signal
                // translator, so a null signal is handed to the service as it is.
                return new MeasurementDataDetailsXmlType
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception exc)
            {
                // Wrapping here adds this level's type name on top of any
                // CommunicationTranslatorException already thrown by the nested signal
                // translation, which stays as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementDataDetails)}", exc);
            }
        }

        /// <summary>
        /// Reverse of BusinessToService. The file version string is copied and the signal is
        /// translated to its business type.
        /// </summary>
        protected override NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlType value)
        {
            try
            {
                return new NhMeasurementDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasurementDataDetailsXmlType)}", exc);
            }
        }
    }
}
