/*
 * Translates a bearing between the business entity and the SmartCheck service type. Besides the
 * audit fields, the record carries the bearing's characteristic frequencies, a comment, a
 * read-only marker and a reference to its manufacturer. Guids become strings, nullable dates use a
 * value-plus-Specified pair, and the reverse direction parses the strings back into Guids. Any
 * exception in either direction is wrapped in a CommunicationTranslatorException that names the
 * source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    
    using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.BearingCacheType;
    
    public class NhBearingTranslator : EntityMapperTranslator<NhBearing, SmartCheckType>

    {
        protected override SmartCheckType BusinessToService(IEntityTranslatorService service, NhBearing value)
        {
            try
            {
                return new SmartCheckType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    BallSpinFrequency = (float) value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = (float) value.FundamentalTrainFrequency,
                    InnerRaceFrequency = (float) value.InnerRaceFrequency,
                    Manufacturer = value.BearingManufacturerGuid?.ToString(),
                    Name = value.Name,
                    OuterRaceFrequency = (float) value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearing)}", ex);
            }
        }

        protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, SmartCheckType value)
        {
            try
            {
                return new NhBearing
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BallSpinFrequency = value.BallSpinFrequency,
                    Comment = value.Comment,
                    FundamentalTrainFrequency = value.FundamentalTrainFrequency,
                    InnerRaceFrequency = value.InnerRaceFrequency,
                    BearingManufacturerGuid = value.Manufacturer != null ? new Guid(value.Manufacturer) : default(Guid?),
                    Name = value.Name,
                    OuterRaceFrequency = value.OuterRaceFrequency,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SmartCheckType)}", ex);
            }
        }
    }
}
