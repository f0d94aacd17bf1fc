/*
 * Maps trend data details between NhTrendDataDetails and the V160 TrendDataDetailsXmlType. The
 * file version string is copied directly. The single Signal is handed to the translator service,
 * which converts it to the other side's signal type.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhTrendDataDetailsTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhTrendDataDetails,
            TrendDataDetailsXmlType> {
        protected override TrendDataDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhTrendDataDetails value) {
            try {
                return new TrendDataDetailsXmlType {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal)
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TrendDataDetailsXmlType)}",
                    ex);
            }
        }

        protected override NhTrendDataDetails ServiceToBusiness(
            IEntityTranslatorService service,
            TrendDataDetailsXmlType value) {
            try {
                return new NhTrendDataDetails {
                    FileVersionXml = value.FileVersionXml,
                    Signal =
                        service.Translate<NhTrendDataDetailsSignal>(value.Signal)
                };
            } catch (Exception ex) {
                // Catching Exception also catches a CommunicationTranslatorException raised by the
                // signal translation, so a nested failure arrives wrapped twice.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTrendDataDetails)}",
                    ex);
            }
        }
    }
}
