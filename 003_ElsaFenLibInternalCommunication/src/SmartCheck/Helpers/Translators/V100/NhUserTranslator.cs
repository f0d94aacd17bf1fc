/*
 * Maps one user both ways between the business entity NhUser and the SmartCheck V100 service type
 * UserType, field by field. Guids travel as strings, and nullable dates travel as a value plus a
 * Specified flag. UserName and UserPassword are copied unchanged as UserId and Password. Any
 * failure during either mapping is rethrown as a CommunicationTranslatorException, with the
 * original exception inside it.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using NhUser = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUser;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// EntityMapperTranslator für die Übersetzung von "NhUser" und "UserType", version 1.0.0
    /// <list type="table">
    ///     <listheader>
    ///         <term>Method</term>
    ///         <description>Description</description>
    ///     </listheader>
    ///     <item>
    ///         <term>BusinessToService</term>
    ///         <description>Konvertiert NhUser Instanz in UserType</description>
    ///     </item>
    ///     <item>
    ///         <term>ServiceToBusiness</term>
    ///         <description>Konvertiert UserType Instanz in NhUser</description>
    ///     </item>
    /// </list>
    /// </summary>
    public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType>
    {
        /// <summary>
        /// Cast NhUser to UserType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">NhUser Data</param>
        /// <returns>UserType, transformiert aus NhUser</returns>
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value) {
            // A null value or a failing conversion below ends in the catch, which rethrows it
            // wrapped, with the original kept as inner exception.
            try {
                // A missing date is sent as default(DateTime), that is DateTime.MinValue, with its
                // Specified flag false. For example, ChangeDate null gives ChangeDate =
                // DateTime.MinValue and ChangeDateSpecified = false, which ServiceToBusiness reads
                // back as null. A missing ChangeUser or CreateUser becomes a null string.
                return new UserType {
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CreateUser = value.CreateUser?.ToString(),
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UserType)}", ex);
            }
        }

        /// <summary>
        /// Cast UserType to NhUser
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">UserType Data</param>
        /// <returns>NhUser, transformiert aus UserType</returns>
        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value) {
            // Guid strings are parsed with new Guid(string). A malformed string throws
            // FormatException, and a null CurrentUuid or UserGroup throws ArgumentNullException;
            // both are wrapped by the catch.
            try {
                // The Specified flags alone decide whether a date is kept, so a ChangeDate that
                // arrives with ChangeDateSpecified false becomes null whatever its value.
                // ChangeUser and CreateUser may be absent, but CurrentUuid and UserGroup must be
                // present.
                return new NhUser {
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    UserPassword = value.Password,
                    UserGroup = new Guid(value.UserGroup),
                    UserName = value.UserId
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UserType)}", ex);
            }
        }
    }
}
