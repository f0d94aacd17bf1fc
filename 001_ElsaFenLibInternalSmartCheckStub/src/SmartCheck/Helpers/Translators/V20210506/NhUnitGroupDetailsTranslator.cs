using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhUnitGroupDetails" /> to UnitGroupDetailsXmlType
    /// </summary>
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhUnitGroupDetails" />
        /// </param>
        /// <returns>
        ///     Translated UnitGroupDetailsXmlType
        /// </returns>
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            // Default is formatted as a Guid string, and Origin is mapped through the service to
            // the service enumeration.
            try
            {
                // Each direction has a single try block, so an Origin value with no counterpart
                // fails the whole object rather than being dropped.
                return new UnitGroupDetailsXmlType
                       {
                           Default = value.Default.ToString(),
                           Origin  = service.Translate<OriginType>(value.Origin)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated UnitGroupDetailsXmlType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhUnitGroupDetails" />
        /// </returns>
        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
        {
            // A null or malformed Default string makes the Guid constructor throw, and this is
            // reported as a translation error.
            try
            {
                // Origin is mapped back to the business enumeration through the service. Default
                // is required here, with no null fallback.
                return new NhUnitGroupDetails
                       {
                           Default = new Guid(value.Default),
                           Origin  = service.Translate<Basics.Enumerations.UnitGroupOrigin>(value.Origin)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", ex);
            }
        }
    }
}
