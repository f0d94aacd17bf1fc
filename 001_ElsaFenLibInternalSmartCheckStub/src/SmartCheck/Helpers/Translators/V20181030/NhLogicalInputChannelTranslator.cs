/*
 * Converts a logical input channel between business and service form in both directions. Optional
 * Guid fields (external source, input config, channel type, display unit, users) are Guids on the
 * business side and strings on the service side, with null standing for null on both sides. Audit
 * dates use a value plus a Specified flag. Only the incoming direction passes Name through
 * OnTheFlyTranslator before storing it; the outgoing direction copies it unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            #region Translate logic

            try
            {
                // On the way out, nullable Guids become strings via ?.ToString(), so a null stays
                // null, while BaseUuid and CurrentUuid are converted unconditionally. Offset and
                // Scale go through an explicit float cast, so if the business fields are wider,
                // digits beyond single precision are lost.
                return new LogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalSource = value.ExternalSourceGuid?.ToString(),
                    InputConfig = value.InputConfigGuid?.ToString(),
                    Name = value.Name,
                    Offset = (float)value.Offset,
                    Scale = (float)value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid?.ToString(),
                    DisplayUnit = value.UnitGuid?.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannel)}",
                    exception);
            }

            #endregion
        }

        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service,
            LogicalInputChannelType value)
        {
            #region Translate logic

            try
            {
                // Each optional Guid is parsed only when its string is non-null. BaseUuid and
                // CurrentUuid are parsed unconditionally, so a missing or malformed value there
                // throws from new Guid. For example, a null ExternalSource gives a null
                // ExternalSourceGuid, while non-Guid text in InputConfig fails the whole
                // translation.
                return new NhLogicalInputChannel
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalSourceGuid = value.ExternalSource != null ? (Guid?)new Guid(value.ExternalSource) : default(Guid?),
                    InputConfigGuid = value.InputConfig != null ? (Guid?)new Guid(value.InputConfig) : default(Guid?),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null ? (Guid?)new Guid(value.LogicalInputChannelType1) : default(Guid?),
                    UnitGuid = value.DisplayUnit != null ? (Guid?) new Guid(value.DisplayUnit) : default(Guid?)
                };
            }
            catch (Exception exception)
            {
                // Any parse failure is rethrown as CommunicationTranslatorException, with the
                // original exception kept as its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelType)}",
                    exception);
            }

            #endregion
        }
    }
}
