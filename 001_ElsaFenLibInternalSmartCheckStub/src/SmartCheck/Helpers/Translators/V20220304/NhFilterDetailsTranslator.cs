/*
 * Maps filter details, a creation comment plus a specification, between NhFilterDetails and
 * FilterDetailsXmlType. The comment string is copied as is. The specification is passed to
 * service.Translate for the SpecificationType and NhSpecification pair, so the rules for that pair
 * apply to it. Failures in either direction, nested ones included, surface as
 * CommunicationTranslatorException naming the input type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType>
    {
        protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
        {
            try
            {
                // The two directions mirror each other field by field, so a new field must be
                // added to both initializers to survive a round trip.
                FilterDetailsXmlType result = new FilterDetailsXmlType
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SpecificationType>(value.Specification),
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFilterDetails)), exc);
            }
        }

        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value)
        {
            try
            {
                NhFilterDetails result = new NhFilterDetails
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhSpecification>(value.Specification),
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FilterDetailsXmlType)), exc);
            }
        }
    }
}
