/*
 * Converts the details of a template-to-template map between business and contract form. The
 * formula flag is copied, and the repetition and the parameter mapping array are translated
 * through the translator service. The template version switches between int and uint. Exceptions
 * from any step, nested translations included, are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        #region Protected Methods

        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            try
            {
                // Repetition is skipped when it is null, but ParameterMapping is always handed to
                // the service, so the service decides what a null array becomes. The cast to uint
                // keeps non-negative versions unchanged; for example, 3 stays 3.
                return new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition is null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                    TemplateVersion = (uint)value.TemplateVersion,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapDetails)), ex);
            }
        }

        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // The reverse direction casts TemplateVersion back to int, so a version within int
                // range comes back unchanged after a round trip.
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition is null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                    TemplateVersion = (int)value.TemplateVersion,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapDetailsXmlType)), ex);
            }
        }

        #endregion
    }
}
