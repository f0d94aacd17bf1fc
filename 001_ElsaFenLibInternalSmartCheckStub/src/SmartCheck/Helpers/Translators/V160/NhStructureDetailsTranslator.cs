/*
 * Converts structure details between the business entity NhStructureDetails and the V160 service
 * type StructureDetailsXmlType in both directions, copying the single Parameters value as it
 * stands. Each direction is an override that receives the translator service, but neither uses it.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhStructureDetailsTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhStructureDetails,
            StructureDetailsXmlType> {
        protected override StructureDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhStructureDetails value) {
            try {
                // A null value throws NullReferenceException here, and the catch turns it into a
                // CommunicationTranslatorException that keeps it as the inner exception.
                return new StructureDetailsXmlType {Parameters = value.Parameters};
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhStructureDetails)}", ex);
            }
        }

        protected override NhStructureDetails ServiceToBusiness(
            IEntityTranslatorService service,
            StructureDetailsXmlType value) {
            try {
                return new NhStructureDetails {Parameters = value.Parameters};
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(StructureDetailsXmlType)}", ex);
            }
        }
    }
}
