/*
 * Translates filter details both ways by copying the comment text and passing the specification to
 * the translator service for its own type. Both directions handle the same two fields in the same
 * way. Any error is rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhFilterDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails;
using ServiceFilterDetails = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.FilterDetailsXmlType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhFilterDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhFilterDetails, ServiceFilterDetails>
    {
        protected override ServiceFilterDetails BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
        {
            try
            {
                // CreateComment is assigned as the same string reference. Only Specification goes
                // through another translator, so a failure there surfaces here, wrapped with this
                // class's message.
                return new ServiceFilterDetails()
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SmartCheckV160.SpecificationType>(value.Specification),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterDetails)}", ex);
            }
        }

        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, ServiceFilterDetails value)
        {
            try
            {
                return new NhFilterDetails()
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhSpecification>(value.Specification),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceFilterDetails)}", ex);
            }
        }
    }
}
