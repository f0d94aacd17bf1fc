/*
 * Converts bearing manufacturer records between NhBearingManufacturer and BearingManufacturerType.
 * The business side holds nullable dates and Guids. The service side holds plain DateTime values
 * with companion Specified flags, and holds Guids as strings. Each override turns one shape into
 * the other and wraps any failure in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, BearingManufacturerType>
    {
        /// <summary>
        /// A null ChangeDate or CreateDate becomes default(DateTime) with its Specified flag set to
        /// false, and a null user Guid becomes a null string. CurrentUuid is formatted without a
        /// null check.
        /// </summary>
        protected override BearingManufacturerType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
        {
            try
            {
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
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturer)}", e);
            }
        }

        /// <summary>
        /// Reverses the mapping: a false Specified flag restores a null date whatever the DateTime
        /// field holds, and user strings are parsed only when they are non-null. CurrentUuid is
        /// parsed unconditionally, so a null or malformed string throws from the Guid constructor
        /// and surfaces as a CommunicationTranslatorException.
        /// </summary>
        protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerType value)
        {
            try
            {
                return new NhBearingManufacturer
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingManufacturerType)}", e);
            }
        }
    }
}
