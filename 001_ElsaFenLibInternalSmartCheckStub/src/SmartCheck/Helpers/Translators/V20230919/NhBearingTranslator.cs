/*
 * Maps a bearing definition between NhBearing and the service type BearingCacheType, in both
 * directions. It covers the audit fields, BaseUuid and CurrentUuid, the four characteristic
 * bearing frequencies, a comment, a read-only flag and the manufacturer reference. The
 * manufacturer travels only as a Guid string, not as a translated nested object, so this
 * translator never calls the service.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    public class NhBearingTranslator : EntityMapperTranslator<NhBearing, BearingCacheType>
    {
        protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
        {
            try
            {
                // Audit fields use the same pattern as the other entity translators: each date
                // comes with a Specified flag, and null user ids become null strings. The four
                // frequencies are explicitly cast to float for the service type, and
                // ServiceToBusiness assigns them back with no cast. BearingManufacturerGuid goes
                // out as the Manufacturer string.
                return new BearingCacheType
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
                    BallSpinFrequency = (float)value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = (float)value.FundamentalTrainFrequency,
                    InnerRaceFrequency = (float)value.InnerRaceFrequency,
                    Manufacturer = value.BearingManufacturerGuid?.ToString(),
                    Name = value.Name,
                    OuterRaceFrequency = (float)value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearing)}", ex);
            }
        }

        protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
        {
            try
            {
                // BaseUuid and CurrentUuid are parsed without a null check, so if either is
                // missing the Guid constructor throws into the catch. Manufacturer, ChangeUser and
                // CreateUser are optional. For example, a null Manufacturer gives a null
                // BearingManufacturerGuid, and BusinessToService turns that back into a null
                // string.
                return new NhBearing
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BallSpinFrequency = value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = value.FundamentalTrainFrequency,
                    InnerRaceFrequency = value.InnerRaceFrequency,
                    BearingManufacturerGuid = value.Manufacturer != null ? new Guid(value.Manufacturer) : (Guid?)null,
                    Name = value.Name,
                    OuterRaceFrequency = value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheType)}", ex);
            }
        }
    }
}
