/*
 * Converts a sensor between NhSensor and SensorType. Scalar fields map directly, Guids travel as
 * default-format strings and nullable dates as a value plus a Specified flag. The nested sensor
 * details go to service.Translate with SensorDetailsXmlType or NhSensorDetails as the target type.
 * Details are translated only when present, so missing details stay null in both directions. Any
 * exception, including one from the nested translation, is rethrown as
 * CommunicationTranslatorException.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using ST = ElsaFen.LibInternal.Communication.SmartCheckV100;
using BE = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// This class allows the translation of a NhSensor to a SensorType and vice versa.
    /// </summary>
    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
    {
        #region public Methodes

        #region BusinessToService
        /// <summary>
        /// Translates NhSensor to SensorType.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to SensorType.</param>
        /// <returns>Translated Value as SensorType.</returns>
        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            try
            {
                SensorType translated;
                // The null check on SensorDetailsObject keeps service.Translate from being called
                // with null. A present object goes to service.Translate with SensorDetailsXmlType
                // as the target, and any failure there lands in the catch below.
                translated = new SensorType
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(null as string),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(null as string),
                    CurrentUuid = value.CurrentUuid.ToString(null as string),
                    Name = value.Name,
                    SensorDetails = value.SensorDetailsObject is null ? null : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject),
                };
                return translated;
            }
            catch (Exception e)
            {
                // The message names NhSensor even when the failure came from the nested details
                // translation, and only the inner exception tells the two apart.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensor)}", e);
            }
        }

        /// <summary>
        /// Translates SensorType to NhSensor.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to NhSensor.</param>
        /// <returns>Translated Value as NhSensor.</returns>
        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {
                NhSensor translated;
                // CurrentUuid must be a valid Guid string, or new Guid throws and the record
                // fails. Name is taken as sent, and SensorDetails is translated to NhSensorDetails
                // only when it is not null. A date with its Specified flag false becomes null: for
                // example, CreateDateSpecified false gives CreateDate null whatever CreateDate
                // holds.
                translated = new NhSensor
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    SensorDetailsObject = value.SensorDetails is null ? null : service.Translate<NhSensorDetails>(value.SensorDetails),
                };
                return translated;
            }
            catch (Exception e)
            {
                // Wraps every failure, Guid parse errors and nested details errors alike, with
                // SensorType in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorType)}", e);
            }
        }
        #endregion

        #endregion
    }
}
