/*
 * Maps bearing-manufacturer search criteria between the business entity
 * NhBearingManufacturerSearchCriteria and the SmartCheckV20210128 service type, in both
 * directions, through the two EntityMapperTranslator overrides. ActiveOnly is the only field
 * carried. On the business side it is a nullable bool; on the service side it is a plain value
 * plus an ActiveOnlySpecified flag. Neither method uses the translator service argument.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

    /// <summary>
    /// NhBearingManufacturerSearchCriteria translator.
    /// </summary>
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.BearingManufacturerSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.BearingManufacturerSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.BearingManufacturerSearchCriteriaType();
                // A null ActiveOnly is written as false here and the next assignment records that
                // it was absent. So null gives ActiveOnly=false, ActiveOnlySpecified=false, and
                // true gives true/true.
                obj.ActiveOnly = value.ActiveOnly.GetValueOrDefault();
                obj.ActiveOnlySpecified = value.ActiveOnly.HasValue;
                return obj;
            }
            catch (Exception ex)
            {
                // Any failure, including a null value reaching the member access above, is
                // rethrown as one exception type that names the source type, with the cause kept
                // as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturerSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                NhBearingManufacturerSearchCriteria obj = default;
                obj = new NhBearingManufacturerSearchCriteria();
                // When the flag is unset this yields null and ignores ActiveOnly, so a business
                // null comes back as null after a round trip, not as false.
                obj.ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : default(bool?);
                return obj;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.BearingManufacturerSearchCriteriaType)}", ex);
            }
        }
    }
}
