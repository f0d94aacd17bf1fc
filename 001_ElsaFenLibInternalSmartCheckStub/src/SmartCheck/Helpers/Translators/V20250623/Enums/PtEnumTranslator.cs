/*
 * Converts the PT element kind between the business NhPt enumeration and the service PtType,
 * pairing Pt100 with PT100 and Pt1000 with PT1000 in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class PtEnumTranslator : EntityMapperTranslator<NhPt, PtType>
    {
        private const string NotDefined = "Not defined PT element";

        protected override PtType BusinessToService(IEntityTranslatorService service, NhPt value)
        {
            switch (value)
            {
                case NhPt.Pt100:
                    return PtType.PT100;
                case NhPt.Pt1000:
                    return PtType.PT1000;
                default:
                    // Any other NhPt value raises CommunicationTranslatorException, so an unmapped
                    // element never reaches the service as a guessed PtType.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NhPt ServiceToBusiness(IEntityTranslatorService service, PtType value)
        {
            switch (value)
            {
                case PtType.PT100:
                    return NhPt.Pt100;
                case PtType.PT1000:
                    return NhPt.Pt1000;
                default:
                    // Likewise, a PtType other than the two listed ones cannot become an NhPt, and
                    // the translation stops here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
