/*
 * Converts user-group records between the internal business entity and the service contract's wire
 * type, in both directions. Each direction builds a new object by copying fields one by one.
 * Nullable dates become a value plus a Specified flag, and nullable user Guids become strings or
 * null; the reverse direction rebuilds them. Any exception raised while copying is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType>
    {
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                // A missing date is written as default(DateTime), which is DateTime.MinValue, with
                // its Specified flag false, so a receiver must check the flag rather than the
                // date. For example, a null CreateDate gives CreateDate = MinValue and
                // CreateDateSpecified = false.
                var translatedValue = new UserGroupType
                {
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName
                };

                return translatedValue;
            }
            catch (Exception ex)
            {
                // A null input also lands here, as the NullReferenceException from reading its
                // fields.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhUserGroup)), ex);
            }
            
        }

        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value)
        {
            try
            {
                // A date is restored only when its Specified flag is set, so the pair written
                // above comes back as null. A null user string stays null, but any other string
                // must parse as a Guid or the Guid constructor throws. CurrentUuid has no null
                // branch, so a missing one fails too, and the catch below wraps it.
                var businessUserGroup = new NhUserGroup
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null as Guid?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null as Guid?,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    GroupName = value.Name
                };
                return businessUserGroup;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupType)), ex);
            }
            
        }
    }
}
