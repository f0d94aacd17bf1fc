/*
 * Maps bearings between the business entity and the SmartCheck V20150930 bearing cache type, in
 * both directions. Audit fields follow a Specified-flag and Guid-as-string scheme. The four fault
 * frequencies are cast to float on the way out and assigned directly on the way back. The
 * manufacturer is carried only as its Guid string, not as a nested object. Errors are rewrapped as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhBearingTranslator : EntityMapperTranslator<NhBearing, BearingCacheType>
    {
        /// <summary>
        /// BaseUuid and CurrentUuid are always written as strings. ChangeUser, CreateUser and
        /// Manufacturer become null when their Guid is null. Example: a null ChangeDate gives
        /// ChangeDate = DateTime.MinValue and ChangeDateSpecified = false.
        /// </summary>
        protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
        {
            try
            {
                // The float casts drop any precision beyond float on the way out, so a round trip
                // may not return identical frequency values.
                return new BearingCacheType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(),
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
                // The message names only the entity type, so the inner exception is where the
                // failing field shows up.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBearing)), ex);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid are parsed without a null check, so a null or malformed value
        /// throws here. Dates are restored only when their Specified flag is set, otherwise they
        /// stay null.
        /// </summary>
        protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
        {
            try
            {
                // As with the user fields, a null Manufacturer string gives a null manufacturer,
                // matching outgoing translation; a malformed Manufacturer string throws and the
                // whole bearing fails to translate.
                return new NhBearing
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),

                    BallSpinFrequency = value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = value.FundamentalTrainFrequency,
                    InnerRaceFrequency = value.InnerRaceFrequency,
                    BearingManufacturerGuid = value.Manufacturer != null ? (Guid?)new Guid(value.Manufacturer) : default(Guid?),
                    Name = value.Name,
                    OuterRaceFrequency = value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(BearingCacheType)), ex);
            }
        }
    }
}
