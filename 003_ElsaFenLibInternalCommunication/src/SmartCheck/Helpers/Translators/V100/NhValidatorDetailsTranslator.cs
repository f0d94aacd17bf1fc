using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// EntityMapperTranslator für die Übersetzung von "NhValidatorDetails" und "ValidatorDetailsXmlType", version 1.0.0
    /// <list type="table">
    ///     <listheader>
    ///         <term>Method</term>
    ///         <description>Description</description>
    ///     </listheader>
    ///     <item>
    ///         <term>BusinessToService</term>
    ///         <description>Konvertiert NhValidatorDetails Instanz in ValidatorDetailsXmlType</description>
    ///     </item>
    ///     <item>
    ///         <term>ServiceToBusiness</term>
    ///         <description>Konvertiert ValidatorDetailsXmlType Instanz in NhValidatorDetails</description>
    ///     </item>
    /// </list>
    /// </summary>
    public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        /// <summary>
        /// Cast NhValidatorDetails to ValidatorDetailsXmlType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">NhValidatorDetails Data</param>
        /// <returns>ValidatorDetailsXmlType, transformiert aus NhValidatorDetails</returns>
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value) {
            // Only the first range is sent. The service format holds a single lower/upper pair, so
            // any further ranges are not transmitted.
            try {
                // A null or empty ValidatorRange throws here and is reported as a translation
                // error.
                return new ValidatorDetailsXmlType {
                    LowerThreshold = value.ValidatorRange[0].LowerThreshold,
                    UpperThreshold = value.ValidatorRange[0].UpperThreshold
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidatorDetails)}", ex);
            }
        }

        /// <summary>
        /// Cast ValidatorDetailsXmlType to NhValidatorDetails
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">ValidatorDetailsXmlType Data</param>
        /// <returns>NhValidatorDetails, transformiert aus ValidatorDetailsXmlType</returns>
        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value) {
            // The reverse direction always yields exactly one range, so a business object that had
            // several ranges comes back with one after a round trip.
            try {
                var validatorRange = new NhValidatorRange {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };
                NhValidatorDetails validatorDetailsObject = new NhValidatorDetails {
                    ValidatorRange = new NhValidatorRange[] { validatorRange }
                };
                return validatorDetailsObject;
            } catch (Exception ex) {
                // Failures are wrapped with the cause kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorDetailsXmlType)}", ex);
            }
        }
    }
}
