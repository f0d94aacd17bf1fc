/*
 * Converts machine bearing map search criteria between the business form and the SmartCheck
 * V20220304 MachineBearingCacheMapSearchCriteriaType. The only filter, ActiveOnly, is a nullable
 * bool on the business side and a bool plus an ActiveOnlySpecified flag on the service side. Both
 * directions work without calling the translator service, and failures are wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhMachineBearingMapSearchCriteria" />.
    /// </summary>
    public class NhMachineBearingMapSearchCriteriaTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<
        NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria,
        SmartCheckV20220304.MachineBearingCacheMapSearchCriteriaType
    >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.MachineBearingCacheMapSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria value
        )
        {
            // A null value throws on the property read and is wrapped by the catch.
            try
            {
                // Trace: null gives false with the flag false, and true or false gives that value
                // with the flag true, so the flag alone marks whether the filter is set.
                return new SmartCheckV20220304.MachineBearingCacheMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the business-side type name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.MachineBearingCacheMapSearchCriteriaType value
        )
        {
            try
            {
                // The flag decides: ActiveOnlySpecified false yields null whatever ActiveOnly
                // holds, and true yields ActiveOnly as a bool?.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : null,
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type being converted from.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.MachineBearingCacheMapSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
