/*
 * Translates a limit made of a raw Item value and an ItemElementName choice that records which
 * kind of value Item is. Item is copied as is. The choice is converted through the translator
 * service between the business LimitChoice enumeration and the service ItemChoiceType4
 * enumeration.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    /// <summary>
    /// Class to translate <see cref="NhLimit"/> from Service to Business and vice versa.
    /// </summary>
    public class NhLimitTranslator : EntityMapperTranslator<NhLimit, LimitType>
    {
        /// <inheritdoc />
        protected override LimitType BusinessToService(IEntityTranslatorService service, NhLimit value)
        {
            try
            {
                // Item is not checked against ItemElementName here, so whatever pairing the
                // business object holds is sent on unchanged.
                return new LimitType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType4>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimit)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhLimit ServiceToBusiness(IEntityTranslatorService service, LimitType value)
        {
            try
            {
                // The choice translation is delegated to the service. If the service fails, the
                // "Cannot translate" exception below is what callers see.
                return new NhLimit
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.LimitChoice>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitType)}", ex);
            }
        }
    }
}
