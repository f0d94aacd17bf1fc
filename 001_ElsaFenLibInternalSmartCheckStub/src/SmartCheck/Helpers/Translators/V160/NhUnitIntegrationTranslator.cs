/*
 * Converts a unit integration entry between the business entity and the V160 service type. The
 * formula text is copied unchanged, and the integrated unit reference is turned from a Guid into a
 * string and back. Both directions rethrow any failure as a CommunicationTranslatorException that
 * keeps the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, SmartCheckStub.SmartCheckV160.UnitIntegrationType>
    {
        protected override SmartCheckStub.SmartCheckV160.UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            try
            {
                return new SmartCheckV160.UnitIntegrationType()
                {
                    Formula = value.Formula,
                    IntegratedUnit = value.IntegratedUnit.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitIntegration)), e);
            }
        }

        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.UnitIntegrationType value)
        {
            try
            {
                return new NhUnitIntegration()
                {
                    Formula = value.Formula,
                    IntegratedUnit = new Guid(value.IntegratedUnit)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV160.UnitIntegrationType)), e);
            }
        }
    }
}
