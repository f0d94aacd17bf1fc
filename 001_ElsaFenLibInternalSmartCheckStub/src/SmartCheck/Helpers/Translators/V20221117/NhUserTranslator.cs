/*
 * Converts a device user in both directions between NhUser and the contract type UserType. Audit
 * dates and users follow the same Specified-flag and string-Guid rules as the group translator.
 * This translator also carries the user name, password and owning group. On the way in, every user
 * is marked as a device user. Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType> {
        /// <summary>
        /// UserGroup is written with ToString without the null check used for the audit user
        /// fields. An empty Guid? therefore gives an empty string. The password is copied as it
        /// stands.
        /// </summary>
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value) {
            try {
                return new UserType() {
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CreateUser = value.CreateUser?.ToString(),
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName
                };
            } catch (Exception innerException) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUser)), innerException);
            }
        }

        /// <summary>
        /// IsDeviceUser is set to true for every user read from the contract, whatever the input
        /// holds. UserGroup has no null branch, so a null or malformed group string throws here and
        /// is wrapped.
        /// </summary>
        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value) {
            try {
                return new NhUser() {
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : ((DateTime?)null),
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : ((Guid?)null),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : ((DateTime?)null),
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : ((Guid?)null),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    UserGroup = new Guid?(new Guid(value.UserGroup)),
                    IsDeviceUser = new bool?(true),
                    UserName = value.UserId,
                    UserPassword = value.Password
                };
            } catch (Exception innerException) {
                // The wrapped exception names UserType, the contract side, because this catch
                // covers parsing the incoming strings.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserType)), innerException);
            }
        }
    }
}
