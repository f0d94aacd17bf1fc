/*
 * Maps an input-voltage setting between the business entity and the SmartCheck service type. Its
 * sole member, Range, is a business enumeration on one side and a service range type on the other.
 * Both methods delegate the Range conversion to the translation service they receive, so this
 * class only builds the target object around the converted value.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;
using System;

public class NhInputVoltageTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage, SmartCheckStub.SmartCheckV20250623.InputVoltageType>
{
    protected override SmartCheckV20250623.InputVoltageType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage value)
    {
        try {
            return new SmartCheckV20250623.InputVoltageType {
                        Range = service.Translate<SmartCheckStub.SmartCheckV20250623.InputVoltageRangeType>(value.Range),
                    };
        }
        catch (System.Exception e)
        {
            // Failures from reading value or from the service's Range translation both end up
            // here, wrapped with the business type's name and the original exception kept as its
            // inner exception.
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage)), e);
        }
    }

    protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.InputVoltageType value)
    {
        try {
            return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage {
                        Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.InputVoltageType)), e);
        }
    }
}
