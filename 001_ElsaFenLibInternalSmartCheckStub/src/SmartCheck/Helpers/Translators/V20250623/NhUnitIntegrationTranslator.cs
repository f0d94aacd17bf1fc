/*
 * Maps a unit integration, a formula string plus the Guid of the integrated unit, between
 * NhUnitIntegration and UnitIntegrationType. The formula is copied unchanged, and the Guid is
 * written as a string and parsed back. Errors are wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
    {
        protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            try
            {
                return new UnitIntegrationType
                {
                    Formula = value.Formula, IntegratedUnit = value.IntegratedUnit.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitIntegration)}", ex);
            }
        }

        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
        {
            try
            {
                // IntegratedUnit is parsed with no null check, so a missing or malformed string
                // throws inside the try. It then surfaces as the wrapped translation error below.
                return new NhUnitIntegration
                {
                    Formula = value.Formula, IntegratedUnit = new Guid(value.IntegratedUnit)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitIntegrationType)}", ex);
            }
        }
    }
}
