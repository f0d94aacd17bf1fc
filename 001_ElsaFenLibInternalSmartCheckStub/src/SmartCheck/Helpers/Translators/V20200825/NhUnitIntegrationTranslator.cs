/*
 * Maps a unit integration entry, which holds a formula and an integrated-unit identifier, between
 * its business and service forms. The formula string is copied unchanged. The identifier is turned
 * into text or parsed back, and any exception is rethrown as a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitIntegration;
using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.UnitIntegrationType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // The formula is passed through as is, with no parsing or validation in either
                // direction.
                return new ServiceT
                {
                    Formula = value.Formula,
                    IntegratedUnit = value.IntegratedUnit.ToString()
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
                // IntegratedUnit has no null check, so a null or malformed string throws inside
                // new Guid and surfaces as the wrapped exception.
                return new BusinessT
                {
                    Formula = value.Formula,
                    IntegratedUnit = new Guid(value.IntegratedUnit)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
