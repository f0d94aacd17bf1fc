/*
 * Maps a unit integration between NhUnitIntegration and UnitIntegrationType. Formula is copied as
 * it is, and IntegratedUnit is a Guid on the business side and its string form on the service
 * side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
    {
        protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            try
            {
                // Guid.ToString gives the hyphenated 32-digit form, which new Guid accepts when
                // the value comes back through ServiceToBusiness.
                return new UnitIntegrationType
                {
                    Formula = value.Formula,
                    IntegratedUnit = value.IntegratedUnit.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitIntegration)}", e);
            }
        }

        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
        {
            try
            {
                // IntegratedUnit is parsed with no null check. A null string throws
                // ArgumentNullException and a malformed one throws FormatException, and both are
                // wrapped below as a failed translation of UnitIntegrationType.
                return new NhUnitIntegration()
                {
                    Formula = value.Formula,
                    IntegratedUnit = new Guid(value.IntegratedUnit)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitIntegrationType)}", e);
            }
        }
    }
}
