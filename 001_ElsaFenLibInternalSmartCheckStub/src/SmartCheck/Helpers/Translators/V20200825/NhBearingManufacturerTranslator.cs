/*
 * Converts bearing manufacturers between the business entity and the service type. Nullable dates
 * become a value plus a Specified flag, and Guid identifiers become strings. The reverse direction
 * undoes both encodings, so a round trip restores nulls and Guids. Parse or null failures in
 * either direction are rethrown as a CommunicationTranslatorException carrying the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;

public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, SmartCheckStub.SmartCheckV20200825.BearingManufacturerType>
{
    /// <inheritdoc />
    protected override SmartCheckStub.SmartCheckV20200825.BearingManufacturerType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
    {
        try
        {
            return new SmartCheckStub.SmartCheckV20200825.BearingManufacturerType {
                Active = value.Active,
                ChangeDate = value.ChangeDate ?? default(DateTime),
                ChangeDateSpecified = value.ChangeDate.HasValue,
                ChangeUser = value.ChangeUser?.ToString(),
                CreateDate = value.CreateDate ?? default(DateTime),
                CreateDateSpecified = value.CreateDate.HasValue,
                CreateUser = value.CreateUser?.ToString(),
                CurrentUuid = value.CurrentUuid.ToString(),
                Name = value.Name
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturer)}", ex);
        }
    }

    /// <inheritdoc />
    protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20200825.BearingManufacturerType value)
    {
        try
        {
            return new NhBearingManufacturer {
                Active = value.Active,
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null,
                CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null,
                CurrentUuid = new Guid(value.CurrentUuid),
                Name = value.Name
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20200825.BearingManufacturerType)}", ex);
        }
    }
}
