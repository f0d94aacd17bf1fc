/*
 * Translates a template repetition, which carries an id and an Item that is either a range or a
 * list of values. In each direction the runtime type of Item is inspected, the service is asked
 * for the matching counterpart type, and the id is copied. An Item of another type, or a null
 * Item, reaches a "No choice" throw. The catch turns that into the inner exception of a "Cannot
 * translate" error.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType>
    {
        protected override TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
        {
            try
            {
                // The requested target type follows Item's runtime type; a range entity is asked
                // for as TemplateRepetitionRangeType.
                if (value.Item is NhTemplateRepetitionRange)
                {
                    TemplateRepetitionType comp = new TemplateRepetitionType()
                    {
                        Id = value.Id,
                        Item = service.Translate<TemplateRepetitionRangeType>(value.Item)
                    };

                    return comp;
                }

                // A values entity is asked for as TemplateRepetitionValuesType. The id is copied
                // unchanged in both branches.
                if (value.Item is NhTemplateRepetitionValues)
                {
                    TemplateRepetitionType comp = new TemplateRepetitionType()
                    {
                        Id = value.Id,
                        Item = service.Translate<TemplateRepetitionValuesType>(value.Item)
                    };

                    return comp;
                }

                // Reached for a null Item or any other Item type. Because it is thrown inside the
                // try, the caller sees "Cannot translate" with this message as the inner
                // exception.
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhTemplateRepetition)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateRepetition)), ex);
            }
        }

        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionType value)
        {
            try
            {
                // Same dispatch in the reverse direction, this time on the service-side Item type,
                // producing the matching Nh range or values entity.
                if (value.Item is TemplateRepetitionRangeType)
                {
                    NhTemplateRepetition comp = new NhTemplateRepetition()
                    {
                        Id = value.Id,
                        Item = service.Translate<NhTemplateRepetitionRange>(value.Item)
                    };

                    return comp;
                }

                if (value.Item is TemplateRepetitionValuesType)
                {
                    NhTemplateRepetition comp = new NhTemplateRepetition()
                    {
                        Id = value.Id,
                        Item = service.Translate<NhTemplateRepetitionValues>(value.Item)
                    };

                    return comp;
                }

                // Reached for a null or unrecognised service-side Item, and wrapped by the catch
                // below in the same way.
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(TemplateRepetitionType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateRepetitionType)), ex);
            }
        }
    }
}
