/*
 * Converts bearing-manufacturer search criteria in both directions between the business model's
 * nullable ActiveOnly and the service type's value-plus-Specified pair. Each direction rethrows
 * any failure as CommunicationTranslatorException naming the type it was reading.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        /// <summary>
        /// A null ActiveOnly becomes ActiveOnly false with ActiveOnlySpecified false, and true
        /// becomes true with the flag set. Only the flag tells "not given" apart from "false".
        /// </summary>
        protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            try
            {
                return new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default,
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearingManufacturerSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// ActiveOnly is read only when ActiveOnlySpecified is set, and otherwise the result is
        /// null even if ActiveOnly holds true. A null therefore survives a round trip as null.
        /// </summary>
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                return new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : default(bool?)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BearingManufacturerSearchCriteriaType)), ex);
            }
        }
    }
}
