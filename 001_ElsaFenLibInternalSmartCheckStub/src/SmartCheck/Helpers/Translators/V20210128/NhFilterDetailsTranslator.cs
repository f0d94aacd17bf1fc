/*
 * Translates filter details between NhFilterDetails and FilterDetailsXmlType. The creation comment
 * is assigned as is. The specification is converted through the translator service, between
 * SpecificationType and NhSpecification.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType>
    {
        protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
        {
            try
            {
                // Errors raised while translating the specification surface as a
                // CommunicationTranslatorException naming NhFilterDetails.
                return new FilterDetailsXmlType
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SpecificationType>(value.Specification)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFilterDetails)),
                    ex);
            }
        }

        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value)
        {
            try
            {
                // Mirrors the mapping above, with failures reported against FilterDetailsXmlType.
                return new NhFilterDetails
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhSpecification>(value.Specification)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FilterDetailsXmlType)),
                    ex);
            }
        }
    }
}
