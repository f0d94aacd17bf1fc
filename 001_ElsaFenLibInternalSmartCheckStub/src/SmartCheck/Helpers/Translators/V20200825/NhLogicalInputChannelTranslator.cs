/*
 * Converts logical input channel records between NhLogicalInputChannel and LogicalInputChannelType
 * in both directions. Audit dates travel as a value plus a Specified flag, each Guid reference
 * becomes a string or null, and Offset and Scale are cast to float for the service type. Several
 * members change name on the way: ExternalSourceGuid becomes ExternalSource, InputConfigGuid
 * becomes InputConfig, LogicalInputChannelTypeGuid becomes LogicalInputChannelType1, and UnitGuid
 * becomes DisplayUnit. The service argument is not used.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            try
            {
                // BaseUuid and CurrentUuid are always written as strings, while each optional Guid
                // is written as null when it has no value. The explicit float casts narrow Offset
                // and Scale if they are wider numeric types. In that case a round trip can return
                // slightly different numbers.
                return new LogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(global::System.DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = ((value.ChangeUser == null) ? null : value.ChangeUser.ToString()),
                    CreateDate = value.CreateDate ?? default(global::System.DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = ((value.CreateUser == null) ? null : value.CreateUser.ToString()),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalSource = ((value.ExternalSourceGuid == null) ? null : value.ExternalSourceGuid.ToString()),
                    InputConfig = ((value.InputConfigGuid == null) ? null : value.InputConfigGuid.ToString()),
                    Name = value.Name,
                    Offset = (float)value.Offset,
                    Scale = (float)value.Scale,
                    LogicalInputChannelType1 = ((value.LogicalInputChannelTypeGuid == null) ? null : value.LogicalInputChannelTypeGuid.ToString()),
                    DisplayUnit = ((value.UnitGuid == null) ? null : value.UnitGuid.ToString())
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannel)}", exception);
            }
        }

        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelType value)
        {
            try
            {
                // Only Name goes through OnTheFlyTranslator.CheckAndTranslate, and only in this
                // direction. Every identifier string is parsed with new Guid, so an empty or
                // malformed value throws and is rethrown as a CommunicationTranslatorException.
                // BaseUuid and CurrentUuid have no null check, so the service object must supply
                // both. A null optional identifier simply becomes a null Guid.
                return new NhLogicalInputChannel
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null),
                    ChangeUser = ((value.ChangeUser == null) ? ((Guid?)null) : new Guid(value.ChangeUser)),
                    CreateDate = (value.CreateDateSpecified ? (DateTime?)value.CreateDate : null),
                    CreateUser = ((value.CreateUser == null) ? ((Guid?)null) : new Guid(value.CreateUser)),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalSourceGuid = ((value.ExternalSource == null) ? ((Guid?)null) : new Guid(value.ExternalSource)),
                    InputConfigGuid = ((value.InputConfig == null) ? ((Guid?)null) : new Guid(value.InputConfig)),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = ((value.LogicalInputChannelType1 == null) ? ((Guid?)null) : new Guid(value.LogicalInputChannelType1)),
                    UnitGuid = ((value.DisplayUnit == null) ? ((Guid?)null) : new Guid(value.DisplayUnit))
                };
            }
            catch (Exception exception)
            {
                // The inner exception carries the actual cause, such as a Guid format error, so
                // check it when diagnosing a rejected channel.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelType)}", exception);
            }
        }
    }
}
