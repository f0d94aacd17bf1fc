/*
 * Converts the machine bearing map search criteria between the business entity and the SmartCheck
 * cache map contract type. Its only field is the optional ActiveOnly flag. On the service side the
 * nullable is stored as a value plus a "specified" flag, and it is rebuilt from the pair on the
 * way back. No nested translation is involved.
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
    /// Provides methods for the data type translation between the business type <see cref="NhMachineBearingMapSearchCriteria"/> and the related service data contract (<see cref="MachineBearingCacheMapSearchCriteriaType"/>)
    /// </summary>
    public class NhMachineBearingMapSearchCriteriaTranslator
        : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, SCStub.MachineBearingCacheMapSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.MachineBearingCacheMapSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhMachineBearingMapSearchCriteria value)
        {
            // Even though nothing is delegated here, the try still turns any failure, such as a
            // null value argument, into the wrapped translator exception.
            try {
                // Null gives ActiveOnly=false with ActiveOnlySpecified=false, while false gives
                // false and true. The flag, not the value, tells the two cases apart.
                return new SCStub.MachineBearingCacheMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception e) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineBearingMapSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhMachineBearingMapSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.MachineBearingCacheMapSearchCriteriaType value)
        {
            try {
                // When ActiveOnlySpecified is false, the value is ignored and the result is null.
                // A business null therefore round-trips back to null rather than becoming false.
                return new NhMachineBearingMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                                     ? value.ActiveOnly
                                     : (bool?)null
                };
            }
            catch (Exception e) {
                // The message names the cache map contract type as the source.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.MachineBearingCacheMapSearchCriteriaType)), e);
            }
        }
    }
}
