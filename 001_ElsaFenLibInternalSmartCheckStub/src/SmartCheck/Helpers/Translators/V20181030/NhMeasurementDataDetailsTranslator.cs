/*
 * Translates the top-level measurement data details in both directions. The file version text is
 * copied, and the nested signal is handed to the translator service instead of being mapped here.
 * How a signal is converted therefore depends on how the service handles the pair
 * MeasurementDataDetailsXmlTypeSignal and NhMeasurementDataDetailsSignal.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
    {
        protected override MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetails value)
        {
            try
            {
                // Any exception thrown by the nested signal translation is caught here as well and
                // wrapped again. The root cause may therefore sit several InnerException levels
                // below the exception a caller receives.
                return new MeasurementDataDetailsXmlType
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetails)}", ex);
            }
        }

        protected override NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlType value)
        {
            try
            {
                // Same shape in reverse: FileVersionXml is copied as is and Signal is resolved
                // through the service, so both directions rely on that nested mapping being
                // available.
                return new NhMeasurementDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlType)}", ex);
            }
        }
    }
}
