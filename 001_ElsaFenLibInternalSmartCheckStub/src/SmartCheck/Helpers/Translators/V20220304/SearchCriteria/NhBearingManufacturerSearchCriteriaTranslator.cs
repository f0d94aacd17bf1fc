/*
 * Converts bearing-manufacturer search criteria, whose only filter is the optional ActiveOnly
 * flag, between the business model and the V20220304 service type. Any failure is rethrown as a
 * CommunicationTranslatorException that wraps the cause.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        /// <inheritdoc/>
        protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            try
            {
                // The nullable flag is split into a value and a Specified field. Null gives false
                // and false, so the value field alone cannot tell an unset filter from ActiveOnly
                // false.
                return new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturerSearchCriteria)}", e);
            }
        }

        /// <inheritdoc/>
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                // Only ActiveOnlySpecified decides between null and a value, so a service object
                // with ActiveOnly true but Specified false yields null.
                return new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingManufacturerSearchCriteriaType)}", e);
            }
        }
    }
}
