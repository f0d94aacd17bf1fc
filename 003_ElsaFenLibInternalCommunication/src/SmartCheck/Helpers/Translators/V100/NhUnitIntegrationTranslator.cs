/*
 * Maps a unit integration between NhUnitIntegration and UnitIntegrationType by copying Formula.
 * IntegratedUnit is carried as a Guid on the business side and as a string on the service side.
 * Both overrides wrap any failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// UnitIntegrationTranslator 
    /// </summary>
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            try
            {
                // IntegratedUnit.ToString() produces the hyphenated form, which Guid.Parse in the
                // reverse direction reads back unchanged.
                return new UnitIntegrationType()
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

        /// <inheritdoc />
        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
        {
            try
            {
                // Guid.Parse rejects a null IntegratedUnit with ArgumentNullException and a
                // malformed one with FormatException, and the catch turns either into a
                // translation failure. Formula is passed through without any check.
                return new NhUnitIntegration()
                {
                    Formula = value.Formula,
                    IntegratedUnit = Guid.Parse(value.IntegratedUnit)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitIntegrationType)}", e);
            }
        }

        #endregion
    }
}
