/*
 * Converts a logical input channel type between NhLogicalInputChannelType and
 * LogicalInputChannelTypeType, field by field, with no references to other records. Guids go out
 * as default-format strings and come back through new Guid. Nullable dates go out as a value plus
 * a Specified flag, and Active and ReadOnly are copied both ways. A failure in either direction is
 * wrapped in CommunicationTranslatorException.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using ST = ElsaFen.LibInternal.Communication.SmartCheckV100;
using BE = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// This class allows the translation of a NhLogicalInputChannelType to a LogicalInputChannelTypeType and vice versa.
    /// </summary>
    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        #region public Methodes

        #region BusinessToService
        /// <summary>
        /// Translates NhLogicalInputChannelType to LogicalInputChannelTypeType.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to LogicalInputChannelTypeType.</param>
        /// <returns>Translated Value as LogicalInputChannelTypeType.</returns>
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value)
        {
            // The try covers only the construction, so no half-filled object is returned: either
            // the whole object is built or an exception is thrown.
            try
            {
                LogicalInputChannelTypeType translated;
                // Name and ReadOnly are sent unchanged. For example, a null CreateDate is sent as
                // DateTime's default value with CreateDateSpecified false, and an unset user Guid
                // becomes a null string.
                translated = new LogicalInputChannelTypeType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(null as string),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(null as string),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(null as string),
                    CurrentUuid = value.CurrentUuid.ToString(null as string),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                };
                return translated;
            }
            catch (Exception e)
            {
                // Wraps any failure with the business type in the message and keeps the cause as
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannelType)}", e);
            }
        }

        /// <summary>
        /// Translates LogicalInputChannelTypeType to NhLogicalInputChannelType.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to NhLogicalInputChannelType.</param>
        /// <returns>Translated Value as NhLogicalInputChannelType.</returns>
        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelTypeType value)
        {
            try
            {
                NhLogicalInputChannelType translated;
                // Name is taken as sent, without OnTheFlyTranslator. BaseUuid and CurrentUuid must
                // be valid Guid strings, because a null or malformed one throws and the catch
                // below turns that into a failure of the whole record. A date whose Specified flag
                // is false becomes null whatever value it carries.
                translated = new NhLogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                };
                return translated;
            }
            catch (Exception e)
            {
                // The service type named in the message tells which direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelTypeType)}", e);
            }
        }
        #endregion

        #endregion
    }
}
