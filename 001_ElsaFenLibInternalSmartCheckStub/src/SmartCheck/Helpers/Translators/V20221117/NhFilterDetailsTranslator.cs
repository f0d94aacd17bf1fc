/*
 * Converts filter details between the business entity NhFilterDetails and the SmartCheck XML type
 * FilterDetailsXmlType in both directions. CreateComment is copied as is, while Specification is
 * passed back to the translator service, which converts the nested specification between
 * NhSpecification and SpecificationType. Any failure, including a null input, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original error as its
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType>
    {
        protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
        {
            try
            {
                var outputValue = new FilterDetailsXmlType
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SpecificationType>(value.Specification)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                // Wrapping here means callers only have to catch one exception type; the message
                // names NhFilterDetails, the type being read, and the original exception stays
                // attached.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFilterDetails)), e);
            }
        }

        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value)
        {
            try
            {
                var outputValue = new NhFilterDetails
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhSpecification>(value.Specification)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FilterDetailsXmlType)), e);
            }
        }
    }
}
