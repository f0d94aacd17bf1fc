/*
 * Translates trend data details between NhTrendDataDetails and TrendDataDetailsXmlType.
 * FileVersionXml is copied as it is, and Signal is passed to the service for conversion to the
 * other side's signal type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
{
    protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTrendDataDetails value)
    {
        try
        {
            // A failure in the nested signal translation is also caught here and rewrapped, so the
            // caller sees an exception naming TrendDataDetailsXmlType with the signal's exception
            // inside.
            return new()
            {
                FileVersionXml = value.FileVersionXml,
                Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}", ex);
        }
    }

    protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value)
    {
        try
        {
            // Reverse direction, and its error message names NhTrendDataDetails.
            return new()
            {
                FileVersionXml = value.FileVersionXml,
                Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", ex);
        }
    }
}
