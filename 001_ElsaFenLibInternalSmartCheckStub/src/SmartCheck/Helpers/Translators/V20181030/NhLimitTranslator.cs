/*
 * Converts a limit between business and service form in both directions. Item is copied unchanged,
 * while the element-name enumeration is handed to the translator service to convert between
 * ItemChoiceType4 and LimitChoice.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhLimitTranslator : EntityMapperTranslator<NhLimit, LimitType>
    {
        protected override LimitType BusinessToService(IEntityTranslatorService service, NhLimit value)
        {
            #region Translate logic

            try
            {
                // Item is assigned without any conversion. Only ItemElementName goes through the
                // translator service, so a failure there surfaces as the wrapped exception below.
                return new LimitType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType4>(value.ItemElementName)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimit)}",
                    exception);
            }

            #endregion
        }

        protected override NhLimit ServiceToBusiness(IEntityTranslatorService service,
            LimitType value)
        {
            #region Translate logic

            try
            {
                return new NhLimit()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.LimitChoice>(value.ItemElementName)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitType)}",
                    exception);
            }

            #endregion
        }
    }
}
