/*
 * Converts bearings between NhBearing and BearingCacheType. It uses the same nullable-to-Specified
 * date handling and Guid-to-string identifiers as NhBearingManufacturerTranslator, and also
 * carries the four frequencies, the comment and the read-only flag. The manufacturer is carried
 * only as a reference: BearingManufacturerGuid on the business side and the Manufacturer string on
 * the service side, with no manufacturer object translated.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhBearingTranslator : EntityMapperTranslator<NhBearing, BearingCacheType>
    {
        /// <summary>
        /// BaseUuid and CurrentUuid are formatted without null checks. ChangeUser, CreateUser and
        /// BearingManufacturerGuid are nullable and become null strings when empty.
        /// </summary>
        protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
        {
            try
            {
                // The frequencies are cast explicitly to float for the service type, while the
                // reverse direction assigns them back without a cast. A value carrying more
                // precision than a float can hold does not survive a round trip.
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
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearing)}", e);
            }
        }

        protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
        {
            try
            {
                // Each string identifier goes through new Guid. BaseUuid and CurrentUuid must be
                // present and well formed, whereas a null Manufacturer, ChangeUser or CreateUser
                // simply yields a null Guid. A malformed string raises a FormatException, which is
                // rethrown below as a CommunicationTranslatorException.
                return new NhBearing
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BallSpinFrequency = value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = value.FundamentalTrainFrequency,
                    InnerRaceFrequency = value.InnerRaceFrequency,
                    BearingManufacturerGuid = value.Manufacturer != null ? (Guid?)new Guid(value.Manufacturer) : null,
                    Name = value.Name,
                    OuterRaceFrequency = value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheType)}", e);
            }
        }
    }
}
