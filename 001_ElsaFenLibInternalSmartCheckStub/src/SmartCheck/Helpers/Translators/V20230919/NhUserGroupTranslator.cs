/*
 * Converts a user group both ways between the business entity NhUserGroup and the service-contract
 * UserGroupType, as one EntityMapperTranslator. Nullable dates become a value plus a Specified
 * flag on the service side and turn back into nullables on return. User ids and the current UUID
 * travel as Guid strings, and the group name is copied unchanged. Any failure in either direction,
 * such as a malformed Guid string, is rethrown as a CommunicationTranslatorException that wraps
 * the original exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType>
    {
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                // A missing ChangeDate or CreateDate is sent as DateTime's default with its
                // Specified flag set to false, so the receiver must read the flag, not the date,
                // to tell absent from present. CurrentUuid is read through the NhCurrentUuidEntity
                // type, so that cast must succeed for the entity.
                return new UserGroupType
                {
                    ChangeDate = value.ChangeDate != null ? value.ChangeDate.Value : default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate != null ? value.CreateDate.Value : default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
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
                // Reverses the flag scheme: a date is kept only when its Specified flag is true. A
                // null ChangeUser or CreateUser string stays null, but a non-null one that is not
                // in Guid format throws. CurrentUuid is set after the initializer through the
                // NhCurrentUuidEntity cast, and a null or malformed string there also throws,
                // which the catch wraps.
                var result = new NhUserGroup()
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?) null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser): (Guid?) null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser): (Guid?) null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    GroupName = value.Name
                };
                ((NhCurrentUuidEntity)result).CurrentUuid = new Guid(value.CurrentUuid);
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupType)), e);
            }
        }
    }
}
