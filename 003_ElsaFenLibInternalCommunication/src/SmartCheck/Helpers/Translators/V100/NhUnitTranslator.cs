/*
 * Maps a unit between the business entity NhUnit and the service type UnitType, in both
 * directions. Guids are written out as strings and parsed back on the way in. Nullable dates
 * travel as a value plus a Specified flag. The nested unit details are handed to the service
 * parameter, which translates them to or from UnitDetailsXmlType. Any exception in either
 * direction surfaces as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
    {
        protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            try
            {
                // The service dates cannot be null, so a missing date is sent as default(DateTime)
                // with its Specified flag false. For example, a null ChangeDate gives ChangeDate =
                // default(DateTime) and ChangeDateSpecified = false, and ServiceToBusiness turns
                // that back into null. Null user and group Guids become null strings through ?.,
                // while CurrentUuid is converted without any null check.
                return new UnitType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetails = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject),
                    UnitGroup = value.UnitGroupGuid?.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnit)), e);
            }
        }

        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
        {
            try
            {
                // This reverses BusinessToService. A date is kept only when its Specified flag is
                // true, whatever the date field holds, and null user or group strings map to null
                // Guids. CurrentUuid has no null check, so a missing or malformed uuid string
                // makes new Guid throw. So does any malformed user or group string, and the catch
                // wraps the error.
                return new NhUnit
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = value.UnitGroup != null ? (Guid?)new Guid(value.UnitGroup) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                // The inner exception keeps the Guid format error or nested translation error that
                // caused the failure.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitType)), e);
            }
        }
    }
}
