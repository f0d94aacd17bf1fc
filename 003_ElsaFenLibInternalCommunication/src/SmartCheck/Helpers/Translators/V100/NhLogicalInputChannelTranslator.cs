/*
 * Converts a logical input channel between the business entity NhLogicalInputChannel and the
 * service type LogicalInputChannelType, field by field, in EntityMapperTranslator's two overrides.
 * Going out, Guids become strings and nullable dates become a value plus a Specified flag. Coming
 * in, strings are parsed back to Guids and the flag decides whether the date is kept. The external
 * source, input config, channel type and unit travel only as Guid strings under different names,
 * not as nested objects. A failure in either direction is rethrown as
 * CommunicationTranslatorException.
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
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// This class allows the translation of a NhLogicalInputChannel to a LogicalInputChannelType and vice versa.
    /// </summary>
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        #region public Methodes

        #region BusinessToService
        /// <summary>
        /// Translates NhLogicalInputChannel to LogicalInputChannelType.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to LogicalInputChannelType.</param>
        /// <returns>Translated Value as LogicalInputChannelType.</returns>
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            // Everything in the block is caught, so a failure while reading value or formatting a
            // field reaches the caller only as the CommunicationTranslatorException below, with
            // the cause kept as inner exception.
            try
            {
                LogicalInputChannelType translated;
                // ToString(null) uses Guid's default format, 32 hex digits in hyphenated groups,
                // which new Guid(string) reads back in ServiceToBusiness. A null ChangeDate is
                // sent as DateTime's default value with ChangeDateSpecified false. The optional
                // Guids become null strings through ?., Name is copied unchanged and Scale is cast
                // to float for the service type.
                translated = new LogicalInputChannelType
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
                    ExternalSource = value.ExternalSourceGuid?.ToString(null as string),
                    InputConfig = value.InputConfigGuid?.ToString(null as string),
                    Name = value.Name,
                    Scale = (float)value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid?.ToString(null as string),
                    DisplayUnit = value.UnitGuid?.ToString(null as string),
                };
                return translated;
            }
            catch (Exception e)
            {
                // The message names only the source type, not the record, and the original
                // exception is kept as inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannel)}", e);
            }
        }

        /// <summary>
        /// Translates LogicalInputChannelType to NhLogicalInputChannel.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to NhLogicalInputChannel.</param>
        /// <returns>Translated Value as NhLogicalInputChannel.</returns>
        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelType value)
        {
            // Like the other optional references, a null LogicalInputChannelType1 gives a null
            // channel type.
            try
            {
                NhLogicalInputChannel translated;
                // BaseUuid and CurrentUuid are required, because new Guid throws on null or
                // malformed text and the catch turns that into a failure of the whole record. A
                // date is kept only when its Specified flag is true: ChangeDate null going out
                // gives ChangeDateSpecified false, which gives null again coming in. Only in this
                // direction does Name pass through OnTheFlyTranslator.CheckAndTranslate.
                translated = new NhLogicalInputChannel
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalSourceGuid = value.ExternalSource != null ? new Guid(value.ExternalSource) : default(Guid?),
                    InputConfigGuid = value.InputConfig != null ? new Guid(value.InputConfig) : default(Guid?),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null ? new Guid(value.LogicalInputChannelType1) : default(Guid?),
                    UnitGuid = value.DisplayUnit is null ? default(Guid?) : new Guid(value.DisplayUnit),
                };
                return translated;
            }
            catch (Exception e)
            {
                // Parse errors from any of the Guid fields end up here, wrapped with the service
                // type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelType)}", e);
            }
        }
        #endregion

        #endregion
    }
}
