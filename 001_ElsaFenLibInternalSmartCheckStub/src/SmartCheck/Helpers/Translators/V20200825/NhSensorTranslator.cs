/*
 * Converts a sensor between its business entity and its service contract. The business entity
 * holds dates as nullable DateTime and users as nullable Guid; the contract uses a DateTime plus a
 * Specified flag for each date and strings for users. BusinessToService flattens each optional
 * value into that pair or string, and ServiceToBusiness rebuilds the nullable value from it, so an
 * unset value survives a round trip. The sensor details object goes to the translator service only
 * when it is present. CurrentUuid is read and written through the NhCurrentUuidEntity view of the
 * sensor.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
    {

        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {

            try
            {
                // Example: a null ChangeDate gives ChangeDate = default(DateTime) with
                // ChangeDateSpecified false, while a set date gives that value with the flag true.
                // A user Guid becomes its string form, and a missing user becomes null.
                return new SensorType
                {
                    Active = value.Active,
                    ChangeDate = (value.ChangeDate.HasValue) ? value.ChangeDate.Value : default,
                    ChangeDateSpecified = (value.ChangeDate.HasValue) ? true : false,
                    ChangeUser = (value.ChangeUser.HasValue) ? value.ChangeUser.ToString() : default,
                    CreateDate = (value.CreateDate.HasValue) ? value.CreateDate.Value : default,
                    CreateDateSpecified = (value.CreateDate.HasValue) ? true : false,
                    CreateUser = (value.CreateUser.HasValue) ? value.CreateUser.ToString() : default,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    SensorDetails = (value.SensorDetailsObject == null) ? default : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject)

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSensor)), e);
            }
        }

        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {
                // The user and CurrentUuid strings are parsed with new Guid, and CurrentUuid is
                // set after the object is built. A malformed ChangeUser or CreateUser, or a null
                // or malformed CurrentUuid, therefore throws and is reported by the catch below as
                // a CommunicationTranslatorException.
                NhSensor sensor = new NhSensor
                {
                    Active = value.Active,
                    ChangeDate = (value.ChangeDateSpecified) ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = (value.ChangeUser != null) ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = (value.CreateDateSpecified) ? (DateTime?)value.CreateDate : null,
                    CreateUser = (value.CreateUser != null) ? (Guid?)new Guid(value.CreateUser) : null,
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    SensorDetailsObject = (value.SensorDetails == null) ? default : service.Translate<NhSensorDetails>(value.SensorDetails)

                };
                ((NhCurrentUuidEntity)sensor).CurrentUuid = new Guid(value.CurrentUuid);
                return sensor;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SensorType)), e);
            }
        }
    }
}
