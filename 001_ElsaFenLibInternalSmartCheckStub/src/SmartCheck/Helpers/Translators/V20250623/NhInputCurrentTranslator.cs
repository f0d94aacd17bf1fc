/*
 * Maps an input-current setting between the business entity and the SmartCheck service type. Its
 * only member, Range, is an enumeration on the business side and a service range type on the
 * other. Neither method converts Range itself; each hands that conversion to the shared
 * translation service passed in by the mapper base class.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;
using System;

public class NhInputCurrentTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent, SmartCheckStub.SmartCheckV20250623.InputCurrentType>
{
    protected override SmartCheckV20250623.InputCurrentType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent value)
    {
        try {
            return new SmartCheckV20250623.InputCurrentType {
                        Range = service.Translate<SmartCheckStub.SmartCheckV20250623.InputCurrentRangeType>(value.Range),
                    };
        }
        catch (System.Exception e)
        {
            // Any exception, including one raised inside the service's Range translation, is
            // rethrown as a CommunicationTranslatorException that names the business type and
            // keeps the original as its inner exception.
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent)), e);
        }
    }

    protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.InputCurrentType value)
    {
        try {
            return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent {
                        Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range),
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.InputCurrentType)), e);
        }
    }
}
