using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Maps unit group details: a default unit identifier and an origin enum.
    /// </summary>
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        #region Methods

        /// <summary>
        ///     Translates the business object to the respective service object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Business object to translate.</param>
        /// <returns>Translated service object.</returns>
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            // Failures are wrapped as translation errors.
            try
            {
                // The default Guid is written in the hyphenated string form.
                return new UnitGroupDetailsXmlType
                {
                    Default = value.Default.ToString(),
                    Origin = service.Translate<OriginType>(value.Origin)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", e);
            }
        }

        /// <summary>
        ///     Translates the service object to the respective business object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Service object to translate.</param>
        /// <returns>Translated business object.</returns>
        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
        {
            // Wraps failures as translation errors.
            try
            {
                // new Guid throws if Default is null or malformed, so a group without a default
                // cannot be read.
                return new NhUnitGroupDetails
                {
                    Default = new Guid(value.Default),
                    Origin = service.Translate<UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception e)
            {
                // The message names the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", e);
            }
        }

        #endregion

    }
}
