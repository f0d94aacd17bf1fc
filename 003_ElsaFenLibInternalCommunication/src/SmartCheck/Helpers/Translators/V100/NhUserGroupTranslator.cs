/*
 * Maps a user group, with its audit dates and users, between the business entity NhUserGroup and
 * the service type UserGroupType. The group name is GroupName on the business side and Name on the
 * service side. As in the unit translators, dates travel as a value plus a Specified flag and
 * Guids as strings. Nothing nested is translated here, so the service parameter is not used.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType>
    {
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                // ChangeUser and CreateUser become null strings when unset. Each null date is sent
                // as default(DateTime) with its Specified flag false, so the reverse mapping can
                // restore it as null.
                return new UserGroupType
                {
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupType)), e);
            }
        }

        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value)
        {
            try
            {
                // A Specified flag of false yields a null date, whatever value was received.
                // ChangeUser and CreateUser may be null, but CurrentUuid must be a parseable Guid
                // string, or new Guid throws and the catch below wraps the error.
                return new NhUserGroup
                {
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : (Guid?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    GroupName = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupType)), e);
            }
        }
    }
}
