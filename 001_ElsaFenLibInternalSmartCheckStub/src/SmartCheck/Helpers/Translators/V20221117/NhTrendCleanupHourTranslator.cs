/*
 * Converts the hourly trend cleanup setting between the business and service forms of this
 * interface version by copying its single Item value in each direction.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTrendCleanupHourTranslator :
        EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
    {
        /// <summary>
        /// A null value makes the property read throw inside the try, and that exception comes out
        /// as a CommunicationTranslatorException naming NhTrendCleanupHour.
        /// </summary>
        protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service,
            NhTrendCleanupHour value)
        {
            try
            {
                return
                    new TrendCleanupHourType
                    {
                        Item = value.Item,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhTrendCleanupHour)}", ex);
            }
        }

        /// <summary>
        /// This is the same single-field copy back to NhTrendCleanupHour, which is the business
        /// type that NhTrendCleanupSettingsTranslator requests for its OlderThanOneHour member.
        /// </summary>
        protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service,
            TrendCleanupHourType value)
        {
            try
            {
                return
                    new NhTrendCleanupHour
                    {
                        Item = value.Item,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (TrendCleanupHourType)}", ex);
            }
        }
    }
}
