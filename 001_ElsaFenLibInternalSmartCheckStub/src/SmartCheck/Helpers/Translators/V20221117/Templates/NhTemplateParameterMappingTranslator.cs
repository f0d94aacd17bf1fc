/*
 * Converts a template parameter mapping, an Id and a Formula, between the business entity and
 * TemplateParameterMappingType by assigning both fields in each direction. No nested translation
 * or conversion happens, so the catch blocks only matter for a failure such as a null value, whose
 * property read would throw a NullReferenceException that is then wrapped in a
 * CommunicationTranslatorException.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhTemplateParameterMappingTranslator" />
    /// </summary>
    public class
        NhTemplateParameterMappingTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.Details.Template.
            NhTemplateParameterMapping, TemplateParameterMappingType> {
        /// <summary>
        /// Both fields are assigned as they are, with no validation of the Formula text or the Id.
        /// </summary>
        protected override TemplateParameterMappingType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.
                NhTemplateParameterMapping value) {
            try {
                return new TemplateParameterMappingType {
                    Formula = value.Formula,
                    Id = value.Id
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateParameterMapping)}",
                    ex);
            }
        }

        /// <summary>
        /// Same two assignments in reverse; the error message names the service type so the failing
        /// direction can be told from the text.
        /// </summary>
        protected override
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateParameterMapping
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
                TemplateParameterMappingType value) {
            try {
                return new NhBusinessEntities.BusinessEntities.Details.Template.
                    NhTemplateParameterMapping {
                    Formula = value.Formula,
                    Id = value.Id
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateParameterMappingType)}", ex);
            }
        }
    }
}
