using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    ///     Translator for NhLimit and LimitType.
    /// </summary>
    public class NhLimitTranslator :
        EntityMapperTranslator<NhLimit, LimitType>
    {
        /// <summary>
        ///     Translates a business domain object to a service object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">business object</param>
        protected override LimitType BusinessToService(IEntityTranslatorService service, NhLimit value)
        {
            // Item is passed through untouched; only the element name, which says which kind of
            // limit Item holds, needs converting.
            try
            {
                // ItemElementName goes through the translator service, so a translator between
                // LimitChoice and ItemChoiceType4 must be registered, or the call fails and is
                // wrapped below.
                return new LimitType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType4>(value.ItemElementName),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhLimit)), ex);
            }
        }

        /// <summary>
        ///     Translates the service object into a business object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">service object</param>
        protected override NhLimit ServiceToBusiness(IEntityTranslatorService service, LimitType value)
        {
            try
            {
                // Uses the reverse enum translation; both directions must map the same set of
                // choices or a round trip changes the limit kind.
                return new NhLimit
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.LimitChoice>(value.ItemElementName),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(LimitType)), ex);
            }
        }
    }
}
