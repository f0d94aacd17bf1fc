/*
 * Converts machine search criteria between the business form, with a nullable ActiveOnly, and the
 * SmartCheck V20220304 service form, with a bool plus an ActiveOnlySpecified flag.
 * BusinessToService splits the nullable into value and flag, and ServiceToBusiness rebuilds it
 * from them, without calling the translator service. Failures are wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhMachineSearchCriteria" />.
    /// </summary>
    public class NhMachineSearchCriteriaTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<
        NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria,
        SmartCheckV20220304.MachineSearchCriteriaType
    >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.MachineSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria value
        )
        {
            // A null value fails on the property read and is wrapped below.
            try
            {
                // Trace: null gives ActiveOnly false and ActiveOnlySpecified false, while true
                // gives true and true.
                return new SmartCheckV20220304.MachineSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the business-side type name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.MachineSearchCriteriaType value
        )
        {
            try
            {
                // An unset flag maps to null even if ActiveOnly is true, and a set flag keeps
                // ActiveOnly as is.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhMachineSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : null,
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type, the input here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.MachineSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
