/*
 * Maps filter details, a comment plus a specification, between the business entity and
 * FilterDetailsXmlType in both directions. CreateComment is copied unchanged, and Specification is
 * translated by the translator service into SpecificationType or NhSpecification. This class
 * therefore holds only the field wiring. Errors are rethrown as CommunicationTranslatorException
 * with the source type name.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using SmartCheckV20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    public class NhFilterDetailsTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.Details.Device.NhFilterDetails, SmartCheckV20210506.FilterDetailsXmlType>
    {
        /// <summary>
        /// Runs for the FilterDetails of a filter config, whose translator asks the service for
        /// exactly this type pair.
        /// </summary>
        protected override SmartCheckV20210506.FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.Device.NhFilterDetails value)
        {
            try
            {
                return new SmartCheckV20210506.FilterDetailsXmlType()
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SmartCheckV20210506.SpecificationType>(value.Specification)
                };
            }
            catch (Exception ex)
            {
                // The caught exception, for example one from the specification translation, is
                // kept as InnerException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.Device.NhFilterDetails)), ex);
            }
        }

        protected override NhBusinessEntities.Details.Device.NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.FilterDetailsXmlType value)
        {
            try
            {
                return new NhBusinessEntities.Details.Device.NhFilterDetails()
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhBusinessEntities.Details.Device.NhSpecification>(value.Specification)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20210506.FilterDetailsXmlType)), ex);
            }
        }
    }
}
