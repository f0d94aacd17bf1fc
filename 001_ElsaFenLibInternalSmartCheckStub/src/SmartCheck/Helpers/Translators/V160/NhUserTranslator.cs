/*
 * Maps the NhUser business entity to the UserType service binding and back, through the two
 * overrides of EntityMapperTranslator. Toward the service, nullable dates become a value plus a
 * Specified flag, and identifiers become strings. The reverse direction reads those flags, parses
 * the strings back into Guids and marks the user as a device user. Neither direction uses the
 * service argument, and any exception is rethrown wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>Binding entity</returns>
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value)
        {
            // Every read of value runs inside this try, so a null value also ends up in the catch
            // below.
            try
            {
                // A missing date becomes default(DateTime) with its Specified flag false; for
                // example, CreateDate null gives CreateDate 0001-01-01 and CreateDateSpecified
                // false. ChangeUser and CreateUser stay null when absent, while CurrentUuid and
                // UserGroup are always converted with ToString.
                return new UserType
                {
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CreateUser = value.CreateUser?.ToString(),
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, and the message names the
                // namespace-qualified NhUser type after "Cannot translate".
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhUser)), ex);
            }
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>New business entity</returns>
        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value)
        {
            // new Guid throws on a null or malformed string, so a bad CurrentUuid or UserGroup
            // lands in the catch below.
            try
            {
                // Dates are read only when their Specified flag is true, so a date sent with the
                // flag false comes back as null. IsDeviceUser is set true for every user built
                // from the service side.
                return new NhUser
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    UserGroup = new Guid(value.UserGroup),
                    IsDeviceUser = true,
                    UserName = value.UserId,
                    UserPassword = value.Password
                };
            }
            catch (Exception ex)
            {
                // Same wrapping as in the other direction, with UserType named in the message.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(UserType)), ex);
            }
        }
    }
}
