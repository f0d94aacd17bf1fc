/*
 * Translates the top-level measurement data details object. The file version is copied directly.
 * The nested signal is handed back to the translator service with the wanted target type as the
 * type argument. That lets the service's registered translators handle the signal in either
 * direction, and any exception they raise ends up inside this class's
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails,
        SV.MeasurementDataDetailsXmlType>
    {
        protected override SV.MeasurementDataDetailsXmlType BusinessToService(
            IEntityTranslatorService service, NhMeasurementDataDetails value)
        {
            try
            {
                // Signal is not built here. service.Translate is asked for the service-side signal
                // type, so the matching signal translator is reached through the same service
                // object passed in.
                return new SV.MeasurementDataDetailsXmlType
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<SV.MeasurementDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                // If the nested signal translation throws, its exception is wrapped again here.
                // The inner exception chain then shows the path from the details object down to
                // the failing part.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementDataDetails)}", e);
            }
        }

        protected override NhMeasurementDataDetails ServiceToBusiness(
            IEntityTranslatorService service, SV.MeasurementDataDetailsXmlType value)
        {
            try
            {
                // Same structure as the outbound direction. Only the type argument changes, to the
                // business signal type.
                return new NhMeasurementDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasurementDataDetailsXmlType)}", e);
            }
        }
    }
}
