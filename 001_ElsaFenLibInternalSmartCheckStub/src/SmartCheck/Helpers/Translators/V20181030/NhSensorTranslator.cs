/*
 * Converts a sensor between the business entity and the contract type. Nullable dates become a
 * value plus a Specified flag, and Guid identifiers become strings. The nested details go through
 * the shared service only when present, and that service's types match NhSensorDetailsTranslator.
 * The reverse direction undoes each step, and any failure is wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
    {
        #region Protected methods

        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            try
            {
                // A missing date is written as default(DateTime) with its Specified flag false.
                // For example, a null ChangeDate gives ChangeDate = DateTime.MinValue and
                // ChangeDateSpecified = false. Null user Guids become null strings, while
                // CurrentUuid is converted without a null check.
                return new SensorType
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    SensorDetails = value.SensorDetailsObject == null
                        ? null
                        : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensor)}", ex);
            }
        }

        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {
                // A date is read only when its Specified flag is set, so the MinValue placeholder
                // from the other direction turns back into null. User strings are parsed with new
                // Guid, which throws on text that is not a Guid, and CurrentUuid is parsed without
                // a null check. The catch below wraps either failure.
                return new NhSensor
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    SensorDetailsObject = value.SensorDetails == null
                        ? null
                        : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhSensorDetails>(value.SensorDetails)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorType)}", ex);
            }
        }
        #endregion // Protected methods
    }
}
