/*
 * Converts a user group between NhUserGroup and the V160 UserGroupType. The business GroupName
 * travels as the service Name. Identifiers and dates follow the same string and Specified-flag
 * conventions as the unit translators. Exceptions in either direction are wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType>
    {
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                // Only the audit fields, the identifier and the name are copied. The explicit null
                // check on CreateUser gives the same result as the ?. used for ChangeUser.
                return new UserGroupType()
                {
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUserGroup)), e);
            }
        }

        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value)
        {
            try
            {
                // A date whose Specified flag is false comes back as null even if the service sent
                // a value; for example, ChangeDateSpecified false with any ChangeDate gives a null
                // ChangeDate. CurrentUuid has no null check, so a missing identifier throws from
                // the Guid constructor and is wrapped below.
                return new NhUserGroup()
                {
                    ChangeDate =  value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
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
