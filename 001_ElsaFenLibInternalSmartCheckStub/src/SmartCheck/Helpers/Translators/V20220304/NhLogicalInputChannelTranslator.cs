/*
 * Maps a logical input channel between the business entity and the service type in both
 * directions. The entity holds its identifiers and references as Guids and nullable Guids, while
 * the service type holds them as strings. Some fields change name on the way: ExternalSourceGuid
 * becomes ExternalSource, InputConfigGuid becomes InputConfig, UnitGuid becomes DisplayUnit, and
 * LogicalInputChannelTypeGuid becomes LogicalInputChannelType1. Nullable dates become a date plus
 * a Specified flag, and Active, Offset and Scale are assigned directly.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            try
            {
                // Each null reference Guid becomes a null string, and each null date becomes
                // default(DateTime) with its flag set to false. This lets the inbound method
                // restore the same nulls.
                return new LogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalSource = value.ExternalSourceGuid?.ToString(),
                    InputConfig = value.InputConfigGuid?.ToString(),
                    Name = value.Name,
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid?.ToString(),
                    DisplayUnit = value.UnitGuid?.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannel)}", ex);
            }
        }

        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelType value)
        {
            // Every optional reference follows one rule inbound: a null string yields null, and
            // any other string must parse as a Guid. A single unparseable string fails the whole
            // channel through the catch below. Name is the one field not assigned directly: it
            // passes through OnTheFlyTranslator.CheckAndTranslate, which the outbound direction
            // does not call.
            try
            {
                // BaseUuid and CurrentUuid are required on the way in; a missing
                // or malformed one aborts the whole translation.
                return new NhLogicalInputChannel
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalSourceGuid = value.ExternalSource != null? (Guid?)new Guid(value.ExternalSource) : null,
                    InputConfigGuid = value.InputConfig != null? (Guid?)new Guid(value.InputConfig) : null,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null? (Guid?)new Guid(value.LogicalInputChannelType1) : null,
                    UnitGuid = value.DisplayUnit == null? null : (Guid?)new Guid(value.DisplayUnit)
                };
            }
            catch (Exception ex)
            {
                // A FormatException from new Guid reaches the caller here as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelType)}", ex);
            }
        }
    }
}
