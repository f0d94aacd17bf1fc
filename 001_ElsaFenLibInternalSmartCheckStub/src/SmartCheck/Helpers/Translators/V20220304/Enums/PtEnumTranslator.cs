/*
 * Maps the business enum NhPt to and from the service enum PtType. Pt100 pairs with PT100 and
 * Pt1000 with PT1000. Any other value in either direction throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class PtEnumTranslator : EntityMapperTranslator<NhPt, PtType>
    {
        private const string NotDefined = "Not defined PT element";
        
        /// <summary>
        /// Each case returns directly, so the order of the cases does not matter.
        /// </summary>
        protected override PtType BusinessToService(IEntityTranslatorService service, NhPt value)
        {
            switch (value)
            {
                case NhPt.Pt100:
                    return PtType.PT100;
                case NhPt.Pt1000:
                    return PtType.PT1000;
            }
            // Reached for any NhPt that is neither Pt100 nor Pt1000.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override NhPt ServiceToBusiness(IEntityTranslatorService service, PtType value)
        {
            switch (value)
            {
                case PtType.PT100:
                    return NhPt.Pt100;
                case PtType.PT1000:
                    return NhPt.Pt1000;
            }
            // Likewise for a PtType outside PT100 and PT1000; no value is guessed or defaulted.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
