/*
 * Maps a user both ways between NhUser and UserType, with the same date and Guid encoding as the
 * user group mapper: nullable dates as a value plus a Specified flag, and Guids as strings. The
 * user's group travels as that group's Guid in string form. The password and user name are copied
 * unchanged. Any failure in either direction is rethrown as a CommunicationTranslatorException
 * that names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType>
    {
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as the default DateTime with its
                // Specified flag false. A date that is set is sent as it is, with the flag true.
                UserType serviceData = new UserType
                {
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CreateUser = value.CreateUser?.ToString(),
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName,
                };

                return serviceData;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUser)), e);
            }
        }

        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value)
        {
            try
            {
                // IsDeviceUser is set to true for every user read from the service, and
                // BusinessToService does not write it, so a round trip turns any user into a
                // device user. UserGroup and CurrentUuid go through new Guid with no null test, so
                // a null or malformed string throws and is wrapped below.
                NhUser e = new NhUser
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    UserGroup = new Guid(value.UserGroup),
                    IsDeviceUser = true,
                    UserName = value.UserId,
                    UserPassword = value.Password,
                };

                return e;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserType)), e);
            }
        }
    }
}
