using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhUnitIntegration" /> to UnitIntegrationType
    /// </summary>
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhUnitIntegration" />
        /// </param>
        /// <returns>
        ///     Translated UnitIntegrationType
        /// </returns>
        protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            // Formula is passed through as text; IntegratedUnit is the Guid of the target unit,
            // formatted as a string.
            try
            {
                // Nothing here evaluates or checks the formula.
                return new UnitIntegrationType
                       {
                           Formula        = value.Formula,
                           IntegratedUnit = value.IntegratedUnit.ToString()
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitIntegration)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated UnitIntegrationType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhUnitIntegration" />
        /// </returns>
        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
        {
            // A missing or malformed IntegratedUnit string causes the Guid constructor to throw,
            // and the error is wrapped below.
            try
            {
                // Formula is copied back verbatim, so a round trip keeps it unchanged.
                return new NhUnitIntegration
                       {
                           Formula       = value.Formula,
                           IntegratedUnit = new Guid(value.IntegratedUnit)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitIntegrationType)}", ex);
            }
        }
    }
}
