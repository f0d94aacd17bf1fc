using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Maps trigger settings, including an optional lead time and calculation type.
    /// </summary>
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
    {
        #region Methods

        /// <summary>
        ///     Translates the business object to the respective service object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Business object to translate.</param>
        /// <returns>Translated service object.</returns>
        protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
        {
            // Failures are wrapped as translation errors.
            try
            {
                // A missing calculation type is sent as calculation_type_dc. Reading such a record
                // back gives that type, not null.
                return new TriggerDetailsXmlType
                {
                    Edge = service.Translate<EdgeType>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = value.CalculationType.HasValue ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.calculation_type_dc,
                    LeadTime = value.LeadTime ?? default,
                    LeadTimeSpecified = value.LeadTime != null
                };
            }
            catch (Exception e)
            {
                // The message names the business type, even though this direction builds the
                // service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", e);
            }
        }

        /// <summary>
        ///     Translates the service object to the respective business object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Service object to translate.</param>
        /// <returns>Translated business object.</returns>
        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value)
        {
            // Wraps failures as translation errors.
            try
            {
                // A lead time that is not specified becomes null, so it is not mistaken for a
                // value of 0.
                return new NhTriggerDetails
                {
                    Edge = service.Translate<TriggerEdge>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
                    LeadTime = value.LeadTimeSpecified ? value.LeadTime : (int?)null
                };
            }
            catch (Exception e)
            {
                // The message names the service type, even though this direction builds the
                // business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", e);
            }
        }

        #endregion

    }
}
