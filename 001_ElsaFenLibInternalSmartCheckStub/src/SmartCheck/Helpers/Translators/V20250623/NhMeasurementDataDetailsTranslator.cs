/*
 * Maps the top level of measurement data details, which holds a file version and a single signal.
 * FileVersionXml is copied, and the signal is handed to the translator service in both directions,
 * so its contents are mapped by the signal translator. Any failure is wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhMeasurementDataDetailsTranslator : EntityMapperTranslator<NhMeasurementDataDetails, SmartCheckV20250623.MeasurementDataDetailsXmlType>
{
    protected override SmartCheckV20250623.MeasurementDataDetailsXmlType BusinessToService(
        IEntityTranslatorService service,
        NhMeasurementDataDetails value
    )
    {
        try
        {
            return new SmartCheckV20250623.MeasurementDataDetailsXmlType
            {
                FileVersionXml = value.FileVersionXml,
                Signal = service.Translate<SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignal>(value.Signal),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetails)}", e);
        }
    }

    protected override NhMeasurementDataDetails ServiceToBusiness(
        IEntityTranslatorService service,
        SmartCheckV20250623.MeasurementDataDetailsXmlType value
    )
    {
        try
        {
            return new NhMeasurementDataDetails
            {
                FileVersionXml = value.FileVersionXml,
                Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.MeasurementDataDetailsXmlType)}", e);
        }
    }
}
