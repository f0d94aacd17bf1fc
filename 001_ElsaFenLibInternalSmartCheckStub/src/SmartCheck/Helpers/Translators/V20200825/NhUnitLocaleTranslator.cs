/*
 * Copies a unit locale's country and display name between the business and service types in both
 * directions without conversion, so the two shapes stay field for field the same. Any failure,
 * such as a null input, is rethrown as a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitLocale;
using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitLocaleType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhUnitLocaleTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // Both values are plain strings, and a null is copied as null.
                return new ServiceT
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessT)}", e);
            }
        }

        protected override BusinessT ServiceToBusiness(IEntityTranslatorService service, ServiceT value)
        {
            try
            {
                // This copies the same two fields in reverse, so a locale comes back unchanged
                // after a round trip.
                return new BusinessT
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
