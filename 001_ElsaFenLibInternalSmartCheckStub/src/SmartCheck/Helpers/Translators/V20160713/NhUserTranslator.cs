/*
 * Converts a user between the business entity NhUser and the service type UserType in both
 * directions. Nullable Guid and DateTime fields become the service type's strings, plain dates and
 * Specified flags, and back again. Any failure while reading the source is rethrown as a
 * CommunicationTranslatorException with the original exception kept as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhUserTranslator: EntityMapperTranslator<NhUser, UserType>
    {
        /// <summary>
        /// A null date is sent as default(DateTime) with its Specified flag false, and a null
        /// ChangeUser or CreateUser becomes a null string. For example, a user with no ChangeDate
        /// goes out with ChangeDateSpecified false, and ServiceToBusiness reads that back as a null
        /// ChangeDate.
        /// </summary>
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value)
        {
            try
            {
                return new UserType
                {
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUser)}", ex);
            }
        }

        /// <summary>
        /// A date is kept only when its Specified flag is set. Guid strings are parsed with new
        /// Guid, which throws for a null CurrentUuid or UserGroup and for any text that is not a
        /// Guid, including an empty ChangeUser. IsDeviceUser is set to true for every user built
        /// here, whatever the service sent.
        /// </summary>
        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value)
        {
            try
            {
                return new NhUser
                {
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    UserGroup = new Guid(value.UserGroup),
                    IsDeviceUser = true,
                    UserName = value.UserId,
                    UserPassword = value.Password
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UserType)}", ex);
            }
        }
    }
}
