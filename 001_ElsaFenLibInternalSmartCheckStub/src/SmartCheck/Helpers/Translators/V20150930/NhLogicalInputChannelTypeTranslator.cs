/*
 * Converts a logical input channel type record between NhLogicalInputChannelType and
 * LogicalInputChannelTypeType. It uses the same string Guid and Specified-flag date encoding as
 * the channel translator but has no linked references. Errors in either direction are wrapped in
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

    public class NhLogicalInputChannelTypeTranslator :
        EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        protected override LogicalInputChannelTypeType BusinessToService(
            IEntityTranslatorService service,
            NhLogicalInputChannelType value)
        {
            try
            {
                // A null date goes out as default(DateTime) with its flag false, and an absent
                // ChangeUser or CreateUser goes out as a null string. Name and ReadOnly are copied
                // unchanged.
                return new LogicalInputChannelTypeType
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
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                // A null value argument fails on value.Active and is wrapped here too.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhLogicalInputChannelType)}",
                    e);
            }
        }

        /// <summary>
        /// Unlike the channel translator, Name is copied without OnTheFlyTranslator, so it comes
        /// back exactly as received.
        /// </summary>
        protected override NhLogicalInputChannelType ServiceToBusiness(
            IEntityTranslatorService service,
            LogicalInputChannelTypeType value)
        {
            try
            {
                // BaseUuid and CurrentUuid must be parseable Guid strings; a null or malformed
                // value throws inside the initializer and is wrapped below. Optional user Guids
                // map null to null, and a date is restored only when its Specified flag is true.
                return new NhLogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(LogicalInputChannelTypeType)}",
                    e);
            }
        }
    }
}
