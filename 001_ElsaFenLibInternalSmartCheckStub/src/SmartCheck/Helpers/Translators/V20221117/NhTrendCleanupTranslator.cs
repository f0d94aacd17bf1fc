/*
 * Converts a general trend cleanup setting between the business and service forms of this
 * interface version by copying its single Item value. The cleanup settings translator requests it
 * for its day, week and four-week thresholds.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTrendCleanupTranslator :
        EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        /// <summary>
        /// Any exception, such as one from a null value, is rethrown as a
        /// CommunicationTranslatorException that names NhTrendCleanup and keeps the cause.
        /// </summary>
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
        {
            try
            {
                return
                    new TrendCleanupType
                    {
                        Item = value.Item,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhTrendCleanup)}", ex);
            }
        }

        /// <summary>
        /// The reverse copy names TrendCleanupType in its exception, so the message shows which
        /// direction failed.
        /// </summary>
        protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, TrendCleanupType value)
        {
            try
            {
                return
                    new NhTrendCleanup
                    {
                        Item = value.Item,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (TrendCleanupType)}", ex);
            }
        }
    }
}
