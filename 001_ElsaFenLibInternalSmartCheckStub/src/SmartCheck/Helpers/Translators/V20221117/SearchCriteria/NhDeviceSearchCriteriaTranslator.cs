/*
 * Maps device search criteria between the business entity and the SmartCheck service contract. The
 * nullable ActiveOnly flag on the business side becomes a plain value plus a companion "specified"
 * flag on the service side, and the two are turned back into a nullable on the return path.
 * SerialNumber is assigned directly in both directions, and no nested translation is involved.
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
    /// Provides methods for the data type translation between the business type <see cref="NhDeviceSearchCriteria"/> and the related service data contract (<see cref="DeviceSearchCriteriaType"/>)
    /// </summary>
    public class NhDeviceSearchCriteriaTranslator
        : EntityMapperTranslator<NhDeviceSearchCriteria, SCStub.DeviceSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.DeviceSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhDeviceSearchCriteria value)
        {
            try {
                // ActiveOnly is split into value and presence. Null gives ActiveOnly=false and
                // ActiveOnlySpecified=false, while true gives true and true. The false placeholder
                // only has meaning together with the specified flag.
                return new SCStub.DeviceSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception e) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDeviceSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhDeviceSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.DeviceSearchCriteriaType value)
        {
            try {
                // The specified flag alone decides presence. When it is false, the result is null
                // whatever ActiveOnly holds, so ActiveOnly=true with ActiveOnlySpecified=false
                // yields null. A null therefore survives the round trip as null, then false/false,
                // then null again.
                return new NhDeviceSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                                     ? value.ActiveOnly
                                     : (bool?)null,
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception e) {
                // The message names the service contract type, with the cause kept as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.DeviceSearchCriteriaType)), e);
            }
        }
    }
}
