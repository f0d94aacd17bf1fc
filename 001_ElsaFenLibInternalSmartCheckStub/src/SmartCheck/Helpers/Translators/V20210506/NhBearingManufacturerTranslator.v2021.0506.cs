/*
 * Converts a bearing manufacturer between the business entity and the V20210506 service type.
 * Nullable dates are carried as a value plus a Specified flag on the service side. User and UUID
 * Guids are carried as strings. Active and Name are copied unchanged. Any error during conversion,
 * such as a Guid string that cannot be parsed, is rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using Type = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.BearingManufacturerType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, Type>
    {
        protected override Type BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
        {
            try
            {
                // A missing ChangeDate is sent as DateTime's default value with
                // ChangeDateSpecified false, and CreateDate works the same way. A null ChangeUser
                // or CreateUser becomes a null string through the ?. operator instead of throwing.
                return new Type
                       {
                           Active = value.Active,
                           ChangeDate = value.ChangeDate.GetValueOrDefault(),
                           ChangeDateSpecified = value.ChangeDate != null,
                           ChangeUser = value.ChangeUser?.ToString(),
                           CreateDate = value.CreateDate.GetValueOrDefault(),
                           CreateDateSpecified = value.CreateDate != null,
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

        protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, Type value)
        {
            try
            {
                // User strings are parsed only when they are not null, but CurrentUuid is always
                // parsed. A null or malformed CurrentUuid therefore makes the Guid constructor
                // throw, and the catch wraps that error. A date whose Specified flag is false
                // comes back as null whatever value it holds.
                return new NhBearingManufacturer
                       {
                           Active = value.Active,
                           ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                           ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                           CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                           CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                           CurrentUuid = new Guid(value.CurrentUuid),
                           Name = value.Name
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Type)}", e);
            }
        }
    }
}
