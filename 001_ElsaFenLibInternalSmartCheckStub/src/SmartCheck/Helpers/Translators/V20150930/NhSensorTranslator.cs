/*
 * Converts a sensor between the business entity NhSensor and the service type SensorType, in both
 * directions. BusinessToService turns each nullable date into a plain date plus a Specified flag
 * and each user Guid into a string. ServiceToBusiness reverses both steps and parses the strings
 * back into Guids. Sensor details are not mapped here: each direction passes them to
 * service.Translate. Any exception in either direction comes out as a
 * CommunicationTranslatorException that keeps the original as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using NhBusinessEntities.BusinessEntities;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

    /// <summary>NhSensorTranslator</summary>
    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
    {
        /// <inheritdoc />
        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {try
            {DateTime? changeDate = value.ChangeDate;
                var changeUser = value.ChangeUser;
                DateTime? createDate = value.CreateDate;                
                var createUser = value.CreateUser;
                // A missing ChangeDate or CreateDate is sent as DateTime.MinValue with its
                // Specified flag false, so a receiver must check the flag and not the date.
                // CurrentUuid is read through a cast to NhCurrentUuidEntity. When
                // SensorDetailsObject is null the details stay null and the service is not called.
                return new SensorType
                {Active = value.Active, ChangeDate = changeDate ?? DateTime.MinValue, ChangeDateSpecified= changeDate.HasValue, 
                 ChangeUser = changeUser == null ?null : changeUser.ToString(),CreateDate = createDate ?? DateTime.MinValue,CreateDateSpecified = createDate.HasValue,
                CreateUser = createUser == null ? null : createUser.ToString(), CurrentUuid = ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity)value).CurrentUuid.ToString(), Name = value.Name, ReadOnly = value.ReadOnly,
                SensorDetails = value.SensorDetailsObject == null ? null : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject)};
            }
            catch (Exception e)
            {
                // Covers every failure in the initializer, including a failed cast or a failing
                // nested detail translation, so callers only need to handle one exception type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensor)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {DateTime? changeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null;
                // Only a string in Guid format can be parsed back. Any other text makes the Guid
                // constructor throw FormatException, which the catch below wraps.
                Guid? changeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser);
                DateTime? createDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null;
                Guid? createUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser); 
                // CurrentUuid is set after the initializer, through the same cast used on the way
                // out. It is parsed without a null check, so a SensorType with no CurrentUuid
                // cannot be translated, and the resulting exception is wrapped below.
                var sensor = new NhSensor
                {Active = value.Active, ChangeDate = changeDate, ChangeUser = changeUser,CreateDate = createDate, CreateUser = createUser, 
                 Name = value.Name, ReadOnly = value.ReadOnly, 
                 SensorDetailsObject = value.SensorDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhSensorDetails>(value.SensorDetails)};
                ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity)sensor).CurrentUuid = new Guid(value.CurrentUuid);
                return sensor;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorType)}", e);
            }
        }
    }
}
