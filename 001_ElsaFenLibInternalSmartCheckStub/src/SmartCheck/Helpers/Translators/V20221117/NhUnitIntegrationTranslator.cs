/*
 * Converts NhUnitIntegration to and from UnitIntegrationType. The Formula text is copied
 * unchanged, and IntegratedUnit travels as a Guid string. Each direction wraps any exception in a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
    {
        protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            try
            {
                return new UnitIntegrationType
                {
                    Formula = value.Formula,
                    IntegratedUnit = value.IntegratedUnit.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitIntegration)), ex);
            }
        }

        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
        {
            try
            {
                // IntegratedUnit is required: a null or malformed string makes the Guid
                // constructor throw, which is reported under UnitIntegrationType. Other formats
                // the constructor accepts, such as braces or no hyphens, come back from
                // BusinessToService in the hyphenated 36-character form.
                return new NhUnitIntegration
                {
                    Formula = value.Formula,
                    IntegratedUnit = new System.Guid(value.IntegratedUnit),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitIntegrationType)), ex);
            }
        }
    }
}
