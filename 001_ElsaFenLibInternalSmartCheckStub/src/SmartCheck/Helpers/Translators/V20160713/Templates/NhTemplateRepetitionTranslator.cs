/*
 * Translates a repetition whose Item holds either a range or a value list, and copies Id alongside
 * it. The nested translation is chosen by the runtime type of Item, and the chosen object is
 * converted by asking the shared IEntityTranslatorService for the matching range or values type.
 * Both directions have the same shape: the range test runs first, then the values test, and
 * anything else ends in an exception.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    /// <inheritdoc />
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType>
    {
        
        /// <inheritdoc />
        protected override TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
        {
            try
            {
               // An is test is false for a null Item, so a repetition without an Item falls
               // through both branches.
               if(value.Item is NhTemplateRepetitionRange)
               {
                   return new TemplateRepetitionType
                   {
                       Id=value.Id, Item=service.Translate<TemplateRepetitionRangeType>(value.Item)

                   };
               }

               if(value.Item is NhTemplateRepetitionValues)
               {
                   return new TemplateRepetitionType
                   {
                       Id=value.Id, Item=service.Translate<TemplateRepetitionValuesType>(value.Item)

                   };
               }
                // Thrown inside the try, so the catch rewraps it: the caller gets a "Cannot
                // translate" exception whose inner exception is this "No choice" one.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhTemplateRepetition)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetition)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionType value)
        {
            try
            {
               // Same dispatch on the service side; only the object actually stored in Item
               // decides the branch.
               if(value.Item is TemplateRepetitionRangeType)
               {
                   return new NhTemplateRepetition
                   {
                       Id=value.Id, Item=service.Translate<NhTemplateRepetitionRange>(value.Item)

                   };
               }

               if(value.Item is TemplateRepetitionValuesType)
               {
                   return new NhTemplateRepetition
                   {
                       Id=value.Id, Item=service.Translate<NhTemplateRepetitionValues>(value.Item)

                   };
               }
                // As outbound, an unknown or null Item ends here and the catch rewraps it.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(TemplateRepetitionType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionType)}", e);
            }

        }
    }
}
