using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Maps user groups both ways; the business GroupName corresponds to the service Name.
    /// </summary>
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType>
    {
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                return new UserGroupType
                {
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUserGroup)}", e);
            }
        }

        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value)
        {
            try
            {
                return new NhUserGroup()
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
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(UserGroupType)}",
                    e);
            }
        }
    }
}
