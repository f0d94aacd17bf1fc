/*
 * Converts a single limit entry in both directions. The entry pairs an Item value with an
 * ItemElementName enumeration, and only the enumeration needs converting.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhLimit;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.LimitType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhLimitTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            return new ServiceEntity()
            {
                Item = value.Item,
                ItemElementName = service.Translate<SmartCheckV20250623.ItemChoiceType4>(value.ItemElementName)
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
            return new NhLimit()
            {
                Item = value.Item,
                ItemElementName = service.Translate<Basics.Enumerations.LimitChoice>(value.ItemElementName)
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
