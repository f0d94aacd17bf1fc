/*
 * Converts logical input channels between the business entity and the service type. BaseUuid and
 * CurrentUuid are always written as Guid strings. The optional references (change and create
 * users, external source, input config, channel type, unit) become null strings when absent, and
 * are parsed back only when present. Dates use the value-plus-Specified pair, and Active, Offset
 * and Scale are copied directly. Any failure is rethrown as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
    using System;

    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            LogicalInputChannelType type;
            try
            {
                // Several names differ between the sides: ExternalSourceGuid maps to
                // ExternalSource, InputConfigGuid to InputConfig, LogicalInputChannelTypeGuid to
                // LogicalInputChannelType1, and UnitGuid to DisplayUnit. A nullable Guid's
                // ToString gives the hyphenated form, which new Guid parses back on the way in.
                LogicalInputChannelType type2 = new LogicalInputChannelType {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalSource = value.ExternalSourceGuid.HasValue ? value.ExternalSourceGuid.ToString() : null,
                    InputConfig = value.InputConfigGuid.HasValue ? value.InputConfigGuid.ToString() : null,
                    Name = value.Name,
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid.HasValue ? value.LogicalInputChannelTypeGuid.ToString() : null,
                    DisplayUnit = value.UnitGuid.HasValue ? value.UnitGuid.ToString() : null
                };
                type = type2;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogicalInputChannel)), exception);
            }
            return type;
        }

        /// <summary>
        /// For the optional references, only null means absent. Any non-null string must be a valid
        /// Guid, or the whole channel fails to translate.
        /// </summary>
        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelType value)
        {
            NhLogicalInputChannel channel;
            try
            {
                // BaseUuid and CurrentUuid are parsed without a null
                // check; if either is missing or malformed the whole channel fails to translate.
                NhLogicalInputChannel channel2 = new NhLogicalInputChannel {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : new Guid?(),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : new Guid?(),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalSourceGuid = (value.ExternalSource != null) ? new Guid(value.ExternalSource) : new Guid?(),
                    InputConfigGuid = (value.InputConfig != null) ? new Guid(value.InputConfig) : new Guid?(),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = (value.LogicalInputChannelType1 != null) ? new Guid(value.LogicalInputChannelType1) : new Guid?(),
                    UnitGuid = (value.DisplayUnit != null) ? new Guid(value.DisplayUnit) : new Guid?()
                };
                channel = channel2;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogicalInputChannelType)), exception);
            }
            return channel;
        }
    }
}
