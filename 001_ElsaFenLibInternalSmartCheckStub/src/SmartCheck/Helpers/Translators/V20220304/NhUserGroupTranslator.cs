/*
 * Maps a user group both ways between the business entity NhUserGroup and the service type
 * UserGroupType. Guids travel as strings. Nullable dates travel as a value plus a Specified flag,
 * so a null date goes out as default DateTime with the flag false and comes back as null. Any
 * exception raised while mapping, such as one from a null input or a bad Guid string, is wrapped
 * in a CommunicationTranslatorException that names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType>
    {
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                // A missing date becomes default(DateTime), the minimum DateTime value, with its
                // Specified flag set to false. The flag, not the date itself, tells whether a
                // value exists.
                UserGroupType serviceData = new UserGroupType
                {
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName,
                };

                return serviceData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUserGroup)), exception);
            }
        }

        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value)
        {
            try
            {
                NhUserGroup businessData = new NhUserGroup
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    GroupName = value.Name,
                };

                return businessData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupType)), exception);
            }
        }
    }
}
