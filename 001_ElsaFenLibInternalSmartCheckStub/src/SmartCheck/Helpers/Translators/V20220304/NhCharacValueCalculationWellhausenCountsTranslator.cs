/*
 * Maps the Wellhausen-counts calculation settings between the business entity and the V20220304
 * service type; both hold a single threshold factor. Both directions copy the factor unchanged,
 * and the translator service parameter is not used. Any failure is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translates between <see cref="NhCharacValueCalculationWellhausenCounts"/> 
    /// and <see cref="WellhausenCountsType"/>.
    /// </summary>
    public class NhCharacValueCalculationWellhausenCountsTranslator : EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts,
        WellhausenCountsType>
    {
        #region Protected Overrides
        /// <summary>
        /// Translates from <see cref="NhCharacValueCalculationWellhausenCounts"/>
        /// to <see cref="WellhausenCountsType"/>.
        /// </summary>
        protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            try
            {
                // The only work is a plain value copy. If value were null, reading ThresholdFactor
                // would throw a NullReferenceException inside the try, and it would surface as the
                // wrapped exception below.
                return new WellhausenCountsType
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationWellhausenCounts)), e);
            }
        }

        /// <summary>
        /// Translates from <see cref="WellhausenCountsType"/>
        /// to <see cref="NhCharacValueCalculationWellhausenCounts"/>.
        /// </summary>
        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service, WellhausenCountsType value)
        {
            try
            {
                // This is the same single-field copy in reverse. No conversion or range check is
                // applied to ThresholdFactor, so the value from the service side is stored exactly
                // as received.
                return new NhCharacValueCalculationWellhausenCounts()
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(WellhausenCountsType)), e);
            }
        }
        #endregion Protected Overrides
    }
}
