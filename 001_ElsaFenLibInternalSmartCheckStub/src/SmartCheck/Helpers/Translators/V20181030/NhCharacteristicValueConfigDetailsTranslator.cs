using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// This helper translates objects of the type NhCharacteristicValueConfigDetails.
    /// </summary>
    public class NhCharacteristicValueConfigDetailsTranslator
        : EntityMapperTranslator<NhCharacteristicValueConfigDetails,
                                 CharacteristicValueConfigDetailsXmlType>
    {
        /// <summary>
        /// Converts a business class into the api class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The business object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            // CalculationType and TrendSaveSettings go through the subordinate translators; their
            // exceptions are wrapped here as a failure for NhCharacteristicValueConfigDetails.
            try
            {
                // A null Confidential is sent as false with ConfidentialSpecified false, so the
                // flag carries whether a value was set.
                var return001 = new CharacteristicValueConfigDetailsXmlType()
                {
                    CalculationType = service.Translate<CalculationTypeType>(value.CalculationType),
                    TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.Confidential.GetValueOrDefault(),
                    ConfidentialSpecified = value.Confidential.HasValue
                };


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigDetails)), e);
            }
        }

        /// <summary>
        /// Converts an api class into the business class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The api object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlType value)
        {
            // Confidential is restored as null when ConfidentialSpecified is false, which keeps
            // "unset" apart from false across a round trip.
            try
            {
                var return001 = new NhCharacteristicValueConfigDetails()
                {
                    CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                    TrendSaveSettings = service.Translate<NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.ConfidentialSpecified ? new Boolean?(value.Confidential) : default(Boolean?)
                };


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigDetailsXmlType)), e);
            }
        }
    }
}
