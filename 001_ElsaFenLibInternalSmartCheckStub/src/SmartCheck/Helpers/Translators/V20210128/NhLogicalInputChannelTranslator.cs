/*
 * Converts a logical input channel between the business entity and the service type in both
 * directions. GUID references to the external source, input configuration, channel type and unit
 * are sent as strings under other property names, with null kept as null, while the base and
 * current UUIDs have no null handling. Dates travel as a value plus a Specified flag, and offset,
 * scale and the active flag are copied unchanged. Only the incoming name is passed through
 * OnTheFlyTranslator before it is stored.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        protected override LogicalInputChannelType BusinessToService(
            IEntityTranslatorService service,
            NhLogicalInputChannel value)
        {
            try
            {
                // A missing date becomes default(DateTime) with its flag false; for example, a
                // null ChangeDate yields ChangeDateSpecified false, and the date field must then
                // be ignored.
                return new LogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalSource = value.ExternalSourceGuid?.ToString(),
                    InputConfig = value.InputConfigGuid?.ToString(),
                    Name = value.Name,
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid?.ToString(),
                    DisplayUnit = value.UnitGuid?.ToString(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannel)}", ex);
            }
        }

        protected override NhLogicalInputChannel ServiceToBusiness(
            IEntityTranslatorService service,
            LogicalInputChannelType value)
        {
            try
            {
                return new NhLogicalInputChannel
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalSourceGuid = value.ExternalSource != null ? new Guid(value.ExternalSource) : (Guid?)null,
                    InputConfigGuid = value.InputConfig != null ? new Guid(value.InputConfig) : (Guid?)null,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null ? new Guid(value.LogicalInputChannelType1) : (Guid?)null,
                    UnitGuid = value.DisplayUnit != null ? new Guid(value.DisplayUnit) : (Guid?)null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelType)}", ex);
            }
        }
    }
}
