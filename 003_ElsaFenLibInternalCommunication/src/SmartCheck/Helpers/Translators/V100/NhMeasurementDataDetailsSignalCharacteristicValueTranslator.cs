/*
 * Maps a single signal characteristic value between its business form, with Guid identifiers and
 * an optional Speed, and its SmartCheck V100 service form, where the identifiers are strings and
 * Speed is a float with a SpeedSpecified flag. Identifiers go out as strings and come back through
 * the Guid constructor.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceTypes = ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator that maps between data types. 
    /// </summary>
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue, ServiceTypes.MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
    {
        /// <summary>
        /// Methode that creates and populates the service entity 
        /// from a populated business entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The business entity</param>
        /// <returns>The populated service entity</returns>
        protected override ServiceTypes.MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue value)
        {
            try
            {
                // A null Speed reaches Convert.ToSingle as a null object, which yields 0, and
                // SpeedSpecified is set to false; a Speed of 12.5 goes out as 12.5f with the flag
                // set to true.
                return new ServiceTypes.MeasurementDataDetailsXmlTypeSignalCharacteristicValue()
                {
                    CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                    Speed = Convert.ToSingle(value.Speed == null ? default : value.Speed),
                    SpeedSpecified = (value.Speed != null ? true : false),
                    Value = value.Value,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue)), e);
            }
        }

        /// <summary>
        /// Method that creates and populates the business entity
        /// from the populated service entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The service entity</param>
        /// <returns>The populated business entity</returns>
        protected override BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
        {
            try
            {
                // Only the characteristic value identifier is set in the initializer and the rest
                // is assigned step by step below, so a parse failure at any step drops the partly
                // built entity through the catch.
                var entity = new BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalCharacteristicValue()
                {
                    CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                };
                // The flag, not the carried number, decides whether Speed is present: with
                // SpeedSpecified false, the 0 placeholder written by the outgoing direction
                // becomes null again.
                entity.Speed = value.SpeedSpecified ? value.Speed : (float?) null;
                entity.Value = value.Value;
                entity.UnitString = value.UnitString;
                // The Guid constructor throws on a null or malformed string, and the catch wraps
                // that exception with the service type name.
                entity.UnitUuid = new Guid(value.UnitUuid);
                return entity;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataDetailsXmlTypeSignalCharacteristicValue)), e);
            }
        }
    }

}
