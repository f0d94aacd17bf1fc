/*
 * Converts between the business entity NhTrendCleanup and the service type TrendCleanupType by
 * copying the single Item member in each direction. Both overrides build a new object and wrap any
 * exception raised while doing so in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// TrendCleanupTranslator.
    /// </summary>
    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
        {
            // If value is null, the member access throws NullReferenceException inside this try,
            // and the catch below rethrows it wrapped.
            try
            {
                return new TrendCleanupType()
                {
                    Item = value.Item
                };

            }
            catch (Exception e)
            {
                // The message names the business type, which is the source in this direction, and
                // the original exception is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanup)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, TrendCleanupType value)
        {
            try
            {
                return new NhTrendCleanup()
                {
                    Item = value.Item
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", e);
            }
        }

        #endregion
    }
}
