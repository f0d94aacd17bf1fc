/*
 * Converts a template parameter mapping between NhTemplateParameterMapping and
 * TemplateParameterMappingType by copying Formula and Id directly in each direction, with no
 * nested translation. A null value raises inside the try and is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<NhTemplateParameterMapping, TemplateParameterMappingType>
    {
        protected override TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value)
        {
            try
            {
                // Only the two fields are copied, so any other state on the business object is not
                // carried to the service type.
                return new TemplateParameterMappingType
                                   {
                                       Formula = value.Formula,
                                       Id = value.Id
                                   };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhTemplateParameterMapping)),
                    ex);
            }
        }

        protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, TemplateParameterMappingType value)
        {
            try
            {
                // The same two-field copy in reverse; the result holds exactly the Formula and Id
                // of the service object.
                return new NhTemplateParameterMapping
                                   {
                                       Formula = value.Formula,
                                       Id = value.Id
                                   };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(TemplateParameterMappingType)),
                    ex);
            }
        }
    }
}
