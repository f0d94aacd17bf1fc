/*
 * Maps bearing definitions between NhBearing and the cache service type BearingCacheType. Identity
 * and audit fields follow the same scheme as the other translators here: Guids travel as strings,
 * and nullable dates travel as a value plus a Specified flag. The four characteristic frequencies
 * are narrowed to float on the way out. The manufacturer reference is carried as a Guid string in
 * the member Manufacturer. Both directions wrap errors in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhBearingTranslator : EntityMapperTranslator<NhBearing, BearingCacheType>
    {
        protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
        {
            try
            {
                return new BearingCacheType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    BallSpinFrequency = (float) value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = (float) value.FundamentalTrainFrequency,
                    InnerRaceFrequency = (float) value.InnerRaceFrequency,
                    Manufacturer = value.BearingManufacturerGuid == null ? null : value.BearingManufacturerGuid.ToString(),
                    Name = value.Name,
                    OuterRaceFrequency = (float) value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBearing)), e);
            }
        }

        protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
        {
            try
            {
                return new NhBearing
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? new Guid?() : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BallSpinFrequency = value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = value.FundamentalTrainFrequency,
                    InnerRaceFrequency = value.InnerRaceFrequency,
                    BearingManufacturerGuid = value.Manufacturer == null ? new Guid?() : new Guid(value.Manufacturer),
                    Name = value.Name,
                    OuterRaceFrequency = value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(BearingCacheType)), e);
            }
        }
    }
}
