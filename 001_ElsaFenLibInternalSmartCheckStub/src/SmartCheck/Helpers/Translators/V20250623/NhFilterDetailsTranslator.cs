/*
 * Converts filter details between the business and service forms. The create comment is copied as
 * it is, and the nested specification goes to the translator service, which supplies the matching
 * specification mapping. Both directions wrap any failure, including one raised while translating
 * the specification, in a CommunicationTranslatorException with the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623 {
    public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType> {
        protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value) {
            try {
                return new FilterDetailsXmlType {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SpecificationType>(value.Specification)
                };
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterDetails)}", innerException);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService field for field, so a details object survives a round trip as
        /// far as the specification translation keeps it intact.
        /// </summary>
        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value) {
            try {
                return new NhFilterDetails {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhSpecification>(value.Specification)
                };
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterDetailsXmlType)}", innerException);
            }
        }
    }
}
