/*
 * Maps a unit integration, a formula string plus the integrated unit's Guid, to and from its
 * service type, and wraps any failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, SmartCheckV20220304.UnitIntegrationType>
    {
        protected override SmartCheckV20220304.UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            try
            {
                return new SmartCheckV20220304.UnitIntegrationType
                {
                    Formula = value.Formula,
                    IntegratedUnit = value.IntegratedUnit.ToString()
                };
            }
            catch (Exception exc)
            {
                // The message names the business type, and the inner exception keeps the original
                // cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitIntegration)}", exc);
            }
        }

        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.UnitIntegrationType value)
        {
            try
            {
                return new NhUnitIntegration
                {
                    Formula = value.Formula,
                    IntegratedUnit = new Guid(value.IntegratedUnit),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.UnitIntegrationType)}", exc);
            }
        }
    }
}
