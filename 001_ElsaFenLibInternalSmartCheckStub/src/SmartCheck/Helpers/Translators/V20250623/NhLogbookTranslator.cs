/*
 * Translates a logbook entry between the business entity and the service type. Dates map between
 * nullable DateTime and value-plus-Specified pairs, the user and entry identifiers between Guids
 * and strings, and Level between a nullable int and a uint. Message and ReadOnly are copied.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogbook;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.LogBookType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhLogbookTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            return new ServiceEntity()
            {
                CreateDate = value.CreateDate ?? default(DateTime),
                CreateDateSpecified = value.CreateDate.HasValue,
                CreateUser = value.CreateUser?.ToString(),
                ChangeDate = value.ChangeDate ?? default(DateTime),
                ChangeDateSpecified = value.ChangeDate.HasValue,
                CurrentUuid = value.CurrentUuid.ToString(),
                Level = (uint)(value.Level ?? default(int)),
                Message = value.Message,
                ReadOnly = value.ReadOnly
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntity)}", e);
        }
    }

    protected override BusinessEntity ServiceToBusiness(IEntityTranslatorService service, ServiceEntity value)
    {
        try
        {
            return new BusinessEntity()
            {
                CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                CurrentUuid = new Guid(value.CurrentUuid),
                Level = (int)value.Level,
                Message = value.Message,
                ReadOnly = value.ReadOnly
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
