/*
 * Converts a logical input channel between the business entity NhLogicalInputChannel and the
 * service type LogicalInputChannelType, in both directions. Guids travel as strings, and nullable
 * dates travel as a value plus a Specified flag; each direction undoes the other's encoding. Any
 * failure inside either method, including a null argument, is rethrown as
 * CommunicationTranslatorException with the original exception as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

    public class NhLogicalInputChannelTranslator :
        EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        /// <summary>
        /// Builds the service object field by field. Each reference Guid becomes its string form
        /// through ToString, so a missing Guid is sent as a null string rather than an empty one.
        /// </summary>
        protected override LogicalInputChannelType BusinessToService(
            IEntityTranslatorService service,
            NhLogicalInputChannel value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime), which is
                // DateTime.MinValue, with its Specified flag false, so the receiver must read the
                // flag and not the date. If Scale holds more precision than float, the value sent
                // is rounded to float.
                return new LogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalSource = value.ExternalSourceGuid?.ToString(),
                    InputConfig = value.InputConfigGuid?.ToString(),
                    Name = value.Name,
                    Scale = (float)value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid?.ToString(),
                    DisplayUnit = value.UnitGuid?.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhLogicalInputChannel)}",
                    e);
            }
        }

        /// <summary>
        /// Reverses BusinessToService, and the Specified flags decide whether each date comes back
        /// as null. Name is not copied directly but passed through
        /// OnTheFlyTranslator.CheckAndTranslate, so the Name read back is whatever that call
        /// returns.
        /// </summary>
        protected override NhLogicalInputChannel ServiceToBusiness(
            IEntityTranslatorService service,
            LogicalInputChannelType value)
        {
            try
            {
                // BaseUuid and CurrentUuid are required: a null or
                // malformed string makes the Guid constructor throw, which becomes a translation
                // error. Other references map null to null.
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
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null ? new Guid(value.LogicalInputChannelType1) : (Guid?)null,
                    UnitGuid = value.DisplayUnit != null ? new Guid(value.DisplayUnit) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                // A FormatException from a malformed Guid string also lands here, so callers only
                // ever see CommunicationTranslatorException.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(LogicalInputChannelType)}",
                    e);
            }
        }
    }
}
