/*
 * Converts bearings between the business NhBearing and the service BearingCacheType. It carries
 * the bearing's fault frequencies, its identity Guids as strings, and the audit dates with their
 * Specified flags. The manufacturer travels only as its Guid string, not as a nested manufacturer
 * object. Failures in either direction are rethrown as a CommunicationTranslatorException naming
 * the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;

public class NhBearingTranslator : EntityMapperTranslator<NhBearing, BearingCacheType>
{
    /// <inheritdoc />
    protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
    {
        try
        {
            return new BearingCacheType
            {
                Active = value.Active,
                BaseUuid = value.BaseUuid.ToString(),
                ChangeDate = value.ChangeDate ?? default(DateTime),
                ChangeDateSpecified = value.ChangeDate.HasValue,
                ChangeUser = value.ChangeUser?.ToString(),
                CreateDate = value.CreateDate ?? default(DateTime),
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
                ReadOnly = value.ReadOnly
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearing)}", ex);
        }
    }

    /// <inheritdoc />
    protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
    {
        try
        {
            // The manufacturer is written out as null when absent, and is read back as null in
            // that case.
            return new NhBearing
            {
                Active = value.Active,
                BaseUuid = new Guid(value.BaseUuid),
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null,
                CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null,
                CurrentUuid = new Guid(value.CurrentUuid),
                BallSpinFrequency = value.BallSpinFrequency,
                Comment = value.Comment,
                FundamentalTrainFrequency = value.FundamentalTrainFrequency,
                InnerRaceFrequency = value.InnerRaceFrequency,
                BearingManufacturerGuid = value.Manufacturer != null ? new Guid(value.Manufacturer) : null,
                Name = value.Name,
                OuterRaceFrequency = value.OuterRaceFrequency,
                ReadOnly = value.ReadOnly
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheType)}", ex);
        }
    }
}
