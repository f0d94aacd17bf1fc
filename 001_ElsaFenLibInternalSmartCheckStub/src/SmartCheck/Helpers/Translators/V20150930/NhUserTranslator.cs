/*
 * Maps a user between the business entity NhUser and the service contract type UserType, in both
 * directions. On the way out, nullable dates become a value plus a Specified flag. On the way back
 * they return to null when the flag is false. Guid fields travel as strings and are parsed back
 * with new Guid. Each direction wraps any failure in a CommunicationTranslatorException naming the
 * source type.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType>
	{
		protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value)
		{
            try
            {
                // A missing ChangeDate or CreateDate is sent as default(DateTime) with its
                // Specified flag false, so the receiver can tell it from a real date. A missing
                // ChangeUser or CreateUser becomes null through the ?. operator.
                return new UserType
                {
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
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUser)), ex);
            }
        }


		protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value)
		{
            try
            {
                // IsDeviceUser is set to true on every inbound user and is never sent outbound, so
                // UserType does not carry it. CurrentUuid and UserGroup are required: a null or
                // malformed string makes new Guid throw, and the catch reports that as a
                // translation error.
                return new NhUser
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    UserGroup = new Guid(value.UserGroup),
                    IsDeviceUser = true,
                    UserName = value.UserId,
                    UserPassword = value.Password
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserType)), ex);
            }
        }
	}
}
