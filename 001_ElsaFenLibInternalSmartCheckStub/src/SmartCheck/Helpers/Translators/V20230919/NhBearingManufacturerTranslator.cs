/*
 * Maps a bearing manufacturer record between NhBearingManufacturer and BearingManufacturerType.
 * Nullable audit dates travel as a value plus a Specified flag. Guid identifiers travel as strings
 * and are parsed back with the Guid constructor. Both directions wrap any error in a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, BearingManufacturerType>
    {
        protected override BearingManufacturerType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
        {
            try
            {
                // Each optional date is sent as a value plus a flag, following the XmlSerializer
                // Specified convention. A null ChangeDate becomes DateTime.MinValue with
                // ChangeDateSpecified set to false. The user Guids become null strings through ?.,
                // while CurrentUuid is formatted with no null check.
                return new BearingManufacturerType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturer)}", ex);
            }
        }

        protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerType value)
        {
            try
            {
                // A date is read only when its Specified flag is set, so an unflagged
                // DateTime.MinValue comes back as null. User ids are parsed only when present.
                // CurrentUuid is parsed unconditionally, so a null or malformed string makes the
                // Guid constructor throw, and the catch wraps that exception.
                return new NhBearingManufacturer
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingManufacturerType)}", ex);
            }
        }
    }
}
