/*
 * Maps machine search criteria between the business entity and the SmartCheck service contract, in
 * both directions. The single optional ActiveOnly flag is split into a value and a specified flag
 * on the service side, and joined back into a nullable on the business side. No other fields or
 * nested translations are involved.
 */
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SCStub = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    /// <summary>
    /// Provides methods for the data type translation between the business type <see cref="NhMachineSearchCriteria"/> and the related service data contract (<see cref="MachineSearchCriteriaType"/>)
    /// </summary>
    public class NhMachineSearchCriteriaTranslator
        : EntityMapperTranslator<NhMachineSearchCriteria, SCStub.MachineSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.MachineSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhMachineSearchCriteria value)
        {
            // The try turns any failure, such as a null value argument, into the wrapped
            // translator exception used by all of these translators.
            try {
                // A null ActiveOnly becomes false with ActiveOnlySpecified=false, and true becomes
                // true with ActiveOnlySpecified=true.
                return new SCStub.MachineSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception e) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhMachineSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.MachineSearchCriteriaType value)
        {
            try {
                // Only the specified flag decides presence. Specified=false yields null even if
                // ActiveOnly is true, while Specified=true passes the value through as is.
                return new NhMachineSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                                     ? value.ActiveOnly
                                     : (bool?)null
                };
            }
            catch (Exception e) {
                // The message names the service contract type as the source.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.MachineSearchCriteriaType)), e);
            }
        }
    }
}
