/*
 * Translates bearing-manufacturer search criteria, which carry only the ActiveOnly flag, between
 * the business form and the service form. The nullable flag becomes a value/Specified pair and
 * back again. Errors are wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using
    ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using
    ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace
    ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public
        class
        NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<
            NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        protected override
            BearingManufacturerSearchCriteriaType BusinessToService( IEntityTranslatorService service,
            NhBearingManufacturerSearchCriteria value )
        {
            try
            {
                // A null ActiveOnly is sent as false with ActiveOnlySpecified false. A set value
                // is sent as it is, with ActiveOnlySpecified true.
                return new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhBearingManufacturerSearchCriteria )}", e );
            }
        }

        protected override
            NhBearingManufacturerSearchCriteria ServiceToBusiness( IEntityTranslatorService service,
            BearingManufacturerSearchCriteriaType value )
        {
            try
            {
                // ActiveOnly is read back only when ActiveOnlySpecified is true. So the pair
                // (false, not specified) returns null, and (false, specified) returns false.
                return new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : ( bool? ) null
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( BearingManufacturerSearchCriteriaType )}", e );
            }
        }
    }
}
