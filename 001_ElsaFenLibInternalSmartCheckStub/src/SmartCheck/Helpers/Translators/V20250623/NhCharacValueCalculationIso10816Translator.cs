/*
 * Maps an ISO 10816 characteristic-value calculation between its business entity and the
 * SmartCheck service type by copying its single Speed value in each direction. Each method is an
 * override called by the mapper base class. Each one catches any failure and rethrows it as a
 * CommunicationTranslatorException that names the source type and keeps the original exception as
 * its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;
using System;

public class NhCharacValueCalculationIso10816Translator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816, SmartCheckStub.SmartCheckV20250623.ISO10816Type>
{
    protected override SmartCheckV20250623.ISO10816Type BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816 value)
    {
        // Speed is assigned with no conversion, so both types must declare it with compatible
        // types. A null value argument throws when Speed is read, and the catch below wraps that
        // exception like any other.
        try {
            return new SmartCheckV20250623.ISO10816Type {
                        Speed = value.Speed,
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816)), e);
        }
    }

    protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816 ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.ISO10816Type value)
    {
        try {
            return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816 {
                        Speed = value.Speed,
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.ISO10816Type)), e);
        }
    }
}
