using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhRepetition"/>
    /// </summary>
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="RepetitionType"/></returns>
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            // Item holds the repetition value, and ItemElementName says which choice it
            // represents. The two must stay consistent, because the choice is what gives Item its
            // meaning.
            try
            {
                // Item is copied by reference. Only the choice enum is converted, through the
                // registered translator.
                var result = new RepetitionType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName),
                };

                return result;
            }
            catch (Exception ex)
            {
                // An unmapped choice value ends here as a translation error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhRepetition)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
            // This is the reverse of BusinessToService. The service choice enum becomes
            // RepetitionChoice, and Item is passed through.
            try
            {
                var result = new NhRepetition
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.RepetitionChoice>(value.ItemElementName),
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RepetitionType)), ex);
            }
        }
    }
}
