/*
 * Translates a learning-mode description whose Item is one of two alternatives, averages or
 * standard deviation. Each direction tests the runtime type of Item, hands the nested object to
 * service.Translate for the matching type on the other side, and copies
 * TotalNumberOfRequiredValues alongside it.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhLearningMode;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.LearningModeType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhLearningModeTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            // The type checks run in order, averages first. An Item of any other type, including a
            // null Item, matches neither check and falls through to the throw.
            if (value.Item is NhAverages)
            {
                return new ServiceEntity
                {
                    Item = service.Translate<SmartCheckV20250623.AveragesType>(value.Item),
                    TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                };
            }
            if (value.Item is NhStandardDeviation)
            {
                return new ServiceEntity
                {
                    Item = service.Translate<SmartCheckV20250623.StandardDeviationType>(value.Item),
                    TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                };
            }
            // This exception is raised inside the try, so the catch wraps it again: the caller
            // gets "Cannot translate" with the "No choice" exception as its inner exception.
            throw new CommunicationTranslatorException($"No choice for {typeof(BusinessEntity)}");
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
            // Mirrors the business-side dispatch, checking AveragesType before
            // StandardDeviationType, and an unmatched Item is wrapped twice in the same way.
            if (value.Item is SmartCheckV20250623.AveragesType)
            {
                return new BusinessEntity
                {
                    Item = service.Translate<NhAverages>(value.Item),
                    TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                };
            }
            if (value.Item is SmartCheckV20250623.StandardDeviationType)
            {
                return new BusinessEntity
                {
                    Item = service.Translate<NhStandardDeviation>(value.Item),
                    TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                };
            }
            throw new CommunicationTranslatorException($"No choice for {typeof(ServiceEntity)}");
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
