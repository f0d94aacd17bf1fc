/*
 * Converts user records between the internal business entity and the wire type, in both
 * directions. It uses the same date/Specified and Guid/string conversions as the user-group
 * translator. It also carries the user name, password and the owning group's id. Copy errors are
 * wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType>
    {
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value)
        {
            try
            {
                // The group id is sent as its string form, and the reverse method parses it back
                // with new Guid. The device-user flag is not sent.
                var translatedValue = new UserType
                {
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CreateUser = value.CreateUser?.ToString(),
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName
                };
                return translatedValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUser)), ex);
            }
            
        }

        /// <summary>
        /// CurrentUuid and UserGroup are parsed with no null check, so a user arriving without
        /// either fails the whole translation instead of leaving the field empty.
        /// </summary>
        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value)
        {
            try
            {
                // IsDeviceUser is set to true for every user read from the wire. Since
                // BusinessToService never sends it, a business user with false comes back as true
                // after a round trip.
                var translatedValue = new NhUser
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null as Guid?,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null as Guid?,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    UserGroup = new Guid(value.UserGroup),
                    IsDeviceUser = true,
                    UserName = value.UserId,
                    UserPassword = value.Password
                };
                return translatedValue;
            }
            catch (Exception ex)
            {
                // The wrapped message names the wire type, so it shows the direction that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserType)), ex);
            }
            
        }
    }
}
