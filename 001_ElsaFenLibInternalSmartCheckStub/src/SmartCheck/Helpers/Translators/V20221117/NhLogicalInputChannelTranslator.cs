/*
 * Translates a logical input channel between a business form that holds Guids, nullable Guids and
 * nullable dates, and a service form that holds strings and "Specified" flags. Several properties
 * change name on the way: ExternalSourceGuid maps to ExternalSource, InputConfigGuid to
 * InputConfig, LogicalInputChannelTypeGuid to LogicalInputChannelType1, and UnitGuid to
 * DisplayUnit. Active, Offset and Scale are copied unchanged. Name is copied directly toward the
 * service but passes through OnTheFlyTranslator.CheckAndTranslate on the way back. Each direction
 * wraps any failure in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

    /// <summary>
    /// Translator to convert <see cref="LogicalInputChannelType"/> to <see cref="NhLogicalInputChannel"/>.
    /// </summary>
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        /// <inheritdoc />
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            try
            {
                // Each nullable Guid is sent as its string form when it has a value and as null
                // otherwise. Each nullable date is sent as a value plus a Specified flag, with
                // default(DateTime) and a false flag when null. These Guid strings keep ToString's
                // lower-case letters, unlike the dimension translator, which upper-cases them.
                return new LogicalInputChannelType
                {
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
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original exception as the inner exception and names the
                // business type that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannel)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelType value)
        {
            // Every optional Guid string is checked for null before parsing. BaseUuid and CurrentUuid
            // are parsed directly, so if either of them is missing or malformed the whole
            // translation fails.
            try
            {
                // A null service string gives a null business Guid, and a false Specified flag
                // gives a null date, so absent optional values round-trip as null. Name is not
                // copied directly; it is passed through OnTheFlyTranslator.CheckAndTranslate
                // first.
                return new NhLogicalInputChannel
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new System.Guid(value.ChangeUser) : (System.Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new System.Guid(value.CreateUser) : (System.Guid?)null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    ExternalSourceGuid = value.ExternalSource != null ? new System.Guid(value.ExternalSource) : (System.Guid?)null,
                    InputConfigGuid = value.InputConfig != null ? new System.Guid(value.InputConfig) : (System.Guid?)null,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null ? new System.Guid(value.LogicalInputChannelType1) : (System.Guid?)null,
                    UnitGuid = value.DisplayUnit != null ? new System.Guid(value.DisplayUnit) : (System.Guid?)null,
                };
            }
            catch (Exception ex)
            {
                // Any FormatException or ArgumentNullException from the Guid constructors ends up
                // here as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelType)}", ex);
            }
        }
    }
}
