/*
 * Converts a measuring point between the business entity and the V160 service type. Guid ids
 * become strings and are parsed back, and nullable dates travel as a value plus a Specified flag.
 * Each override builds a new object. Any failure, including a bad Guid string, is rewrapped as a
 * CommunicationTranslatorException that carries the source type name and the cause.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhMeasuringPoint
    /// </summary>
    public class NhMeasuringPointTranslator : EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
    {
        /// <summary>
        /// converting <see href="NhMeasuringPoint">NhMeasuringPoint</see> to <see href="MeasuringPointType">MeasuringPointType</see>
        /// </summary>
        /// <returns>converted <see href="MeasuringPointType">MeasuringPointType</see> object</returns>
        protected override MeasuringPointType BusinessToService(IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                // When a date is null, GetValueOrDefault yields DateTime.MinValue and the matching
                // Specified flag is false. For example, a null ChangeDate goes out as MinValue
                // with ChangeDateSpecified false and comes back as null. A null user id stays null
                // rather than becoming an empty string.
                return new MeasuringPointType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasuringPoint)), ex);
            }
        }

        /// <summary>
        /// converting <see href="MeasuringPointType">MeasuringPointType</see> to <see href="NhMeasuringPoint">NhMeasuringPoint</see>
        /// </summary>
        /// <returns>converted <see href="NhMeasuringPoint">NhMeasuringPoint</see> object</returns>
        protected override NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service, MeasuringPointType value)
        {
            try
            {
                // The Specified flags decide whether a date is kept, so a date sent with its flag
                // false comes back as null. new Guid throws on a null or malformed BaseUuid or
                // CurrentUuid, and on a malformed non-null user string. Any of these makes the
                // whole point fail.
                return new NhMeasuringPoint()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? null : (Guid?)new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? null : (Guid?)new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which marks the direction in which parsing
                // failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasuringPointType)), ex);
            }
        }
    }
}
