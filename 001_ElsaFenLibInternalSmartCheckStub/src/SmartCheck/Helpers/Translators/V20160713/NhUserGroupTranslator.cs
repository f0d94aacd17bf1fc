/*
 * Translates a user group between its business entity and the V20160713 XML type. Dates become a
 * value plus a Specified flag, and user GUIDs become strings or null. The entity's GroupName
 * corresponds to the service type's Name. The service parameter is never used, because nothing
 * here is nested. Failures in either direction are wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhUserGroupTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhUserGroup, SmartCheckV20160713.UserGroupType>
    {
        protected override SmartCheckV20160713.UserGroupType BusinessToService(IEntityTranslatorService service, NhUserGroup value)
        {
            try
            {
                // Only the audit fields, the identifier and the name are mapped. Any other
                // property of either type keeps its default.
                var xmlTyper = new SmartCheckV20160713.UserGroupType()
                {
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.GroupName
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUserGroup)), exception);
            }
        }

        protected override NhUserGroup ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.UserGroupType value)
        {
            try
            {
                // CurrentUuid is parsed without a null check, so a group with no uuid fails. The
                // two user GUIDs and the two dates become null when they are absent or not flagged
                // as specified.
                var xmlTyper = new NhUserGroup()
                {
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
                    ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid(value.ChangeUser),
                    CreateUser = value.CreateUser == null ? new Guid?() : new Guid(value.CreateUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    GroupName = value.Name
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20160713.UserGroupType)), exception);
            }
        }
    }
}
