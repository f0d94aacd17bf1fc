/*
 * Maps the trend data details wrapper between its business and service forms in both directions.
 * The XML file version is copied, and the single Signal is translated by the service into the
 * signal type of the other side. NhTrendData's TrendDataDetailsObject comes through this pair of
 * types, so one trend record is translated down the chain of trend data, details, signal, header
 * info and compression.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTrendDataDetails value)
        {
            try
            {
                // An exception that service.Translate passes up from the signal or header level is
                // caught here and wrapped once more. A deep failure therefore reaches the caller
                // as nested CommunicationTranslatorExceptions, one layer per translator it passed
                // through.
                return new TrendDataDetailsXmlType()
                {
                    FileVersionXml = value.FileVersionXml,

                    Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}", e);
            }
        }

        protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value)
        {
            try
            {
                // Only Signal goes through the service in this direction; FileVersionXml is
                // assigned unchanged.
                return new NhTrendDataDetails()
                {
                    FileVersionXml = value.FileVersionXml,
                    
                    Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", e);
            }
        }
    }
}
