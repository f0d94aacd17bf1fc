/*
 * Maps filter details between NhFilterDetails and FilterDetailsXmlType. It copies the creation
 * comment and translates the specification through the translator service in both directions. Any
 * failure is wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType>
    {
        protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
        {
            try
            {
                // Specification is passed to the service as it is, and the conversion of its
                // contents, including what happens when it is null, is left to the service.
                var filterdetails = new FilterDetailsXmlType
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SpecificationType>(value.Specification)
                };
                return filterdetails;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterDetails)}", ex);
            }
        }

        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value)
        {
            try
            {
                // The reverse mirrors BusinessToService. CreateComment is copied unchanged and
                // Specification is translated to NhSpecification by the service.
                var filterdetails = new NhFilterDetails()
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhSpecification>(value.Specification)
                };
                return filterdetails;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterDetailsXmlType)}", ex);
            }
        }
    }
}
