/*
 * Maps the single business ProfiNetData value Float to the service enumeration's FLOAT and back.
 * It does this by overriding the two conversion directions of EntityMapperTranslator, whose first
 * type argument is the business type and whose second is the service type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class ProfiNetDataEnumTranslator : EntityMapperTranslator<ProfiNetData, PROFINETTypeDataType>
    {
        private const string NotDefined = "Not defined profinet data";

        protected override PROFINETTypeDataType BusinessToService(IEntityTranslatorService service, ProfiNetData value)
        {
            if (value == ProfiNetData.Float)
            {
                return PROFINETTypeDataType.FLOAT;
            }
            // Any other ProfiNetData value has no service counterpart here, so conversion stops
            // with a CommunicationTranslatorException instead of returning a default.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override ProfiNetData ServiceToBusiness(IEntityTranslatorService service, PROFINETTypeDataType value)
        {
            if (value == PROFINETTypeDataType.FLOAT)
            {
                return ProfiNetData.Float;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
