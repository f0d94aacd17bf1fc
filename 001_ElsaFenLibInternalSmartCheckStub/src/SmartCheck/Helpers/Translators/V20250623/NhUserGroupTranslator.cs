/*
 * Maps user groups between NhUserGroup and UserGroupType, renaming GroupName to Name on the way
 * out and back again on the way in. Audit dates ride as a value plus a Specified flag, and user
 * ids as nullable strings, the same scheme the unit type translator uses. Every failure is wrapped
 * in a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType>
    {
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                // Worked case: a group with null CreateDate and null CreateUser yields CreateDate
                // = DateTime.MinValue, CreateDateSpecified = false and CreateUser = null.
                // CurrentUuid is always written, in its Guid string form.
                return new UserGroupType
                {
                    ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (NhUserGroup)}", ex);
            }
        }

        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value)
        {
            try
            {
                // CurrentUuid is required: a null or malformed string makes new Guid throw, and no
                // group is produced. The optional users and dates come back as null when they are
                // absent.
                return new NhUserGroup
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser): (Guid?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser): (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    GroupName = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (UserGroupType)}", ex);
            }
        }
    }
}
