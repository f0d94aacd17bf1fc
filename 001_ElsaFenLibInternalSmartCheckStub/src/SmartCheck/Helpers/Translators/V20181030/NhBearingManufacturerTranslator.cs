/*
 * Translates bearing manufacturer records between the business entity and the V20181030 service
 * type. Dates are nullable values on the business side and a value plus Specified flag on the
 * service side. User and UUID identifiers are Guids on the business side and strings on the
 * service side.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, SmartCheckStub.SmartCheckV20181030.BearingManufacturerType>
    {
        protected override BearingManufacturerType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
        {
            try
            {
                // An absent ChangeDate becomes the DateTime default with ChangeDateSpecified
                // false. A null ChangeUser stays null and does not become a string.
                return new BearingManufacturerType()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturer)}", e);
            }
        }

        protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerType value)
        {
            try
            {
                // Strings are parsed with the Guid constructor, so a malformed user or UUID
                // string, or a null CurrentUuid, throws here and surfaces as
                // CommunicationTranslatorException. A null ChangeUser or CreateUser simply maps to
                // null.
                return new NhBearingManufacturer()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingManufacturerType)}", e);
            }
        }
    }
}
