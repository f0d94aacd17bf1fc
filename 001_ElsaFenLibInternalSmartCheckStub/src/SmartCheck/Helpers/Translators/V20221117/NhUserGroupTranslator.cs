/*
 * Converts a user group in both directions between the business entity NhUserGroup and the
 * contract type UserGroupType. Nullable dates become a date plus a Specified flag, and nullable
 * user Guids become strings or null. The reverse direction parses those strings back into Guids.
 * Any exception in either direction is rethrown as CommunicationTranslatorException, which names
 * the source type and keeps the original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    public class NhUserGroupTranslator : EntityMapperTranslator<NhUserGroup, UserGroupType> {
        /// <summary>
        /// A missing ChangeDate or CreateDate is sent as default(DateTime) with its Specified flag
        /// false. Receivers must therefore test the flag rather than the date.
        /// </summary>
        protected override UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value) {
            try {
                return new UserGroupType() {
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName
                };
            } catch (Exception innerException) {
                // The source type goes into the message so that a failure deep in a nested
                // translation still shows which entity it came from.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUserGroup)), innerException);
            }
        }

        /// <summary>
        /// A date is taken only when its Specified flag is set. A null user string gives a null
        /// Guid. A malformed string or a null CurrentUuid makes the Guid constructor throw, and the
        /// catch below wraps that exception.
        /// </summary>
        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, UserGroupType value) {
            try {
                return new NhUserGroup() {
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : ((DateTime?)null),
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : ((Guid?)null),
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : ((Guid?)null),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : ((DateTime?)null),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    GroupName = value.Name
                };
            } catch (Exception innerException) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupType)), innerException);
            }
        }
    }
}
