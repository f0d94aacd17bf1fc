/*
 * Converts element kinds between the business NhPt enumeration and the service PtType enumeration
 * in both directions. Pt100 pairs with PT100 and Pt1000 with PT1000, and the two switches mirror
 * each other, so a round trip loses nothing. Any other value on either side throws
 * CommunicationTranslatorException instead of picking a kind.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using NhPt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class PtEnumTranslator: EntityMapperTranslator<NhPt, PtType>
    {
        private const string NotDefined = "Not defined PT element";

        protected override PtType BusinessToService(IEntityTranslatorService service, NhPt value)
        {
            switch (value)
            {
                // Example: NhPt.Pt1000 skips this case and matches the next, returning
                // PtType.PT1000. The two kinds are never merged.
                case NhPt.Pt100: return PtType.PT100;
                case NhPt.Pt1000: return PtType.PT1000;
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override NhPt ServiceToBusiness(IEntityTranslatorService service, PtType value)
        {
            switch (value)
            {
                case PtType.PT100:return NhPt.Pt100;
                case PtType.PT1000: return NhPt.Pt1000;
                // Keep these cases in step with BusinessToService. A kind paired in only one
                // direction converts out but fails on the way back.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
