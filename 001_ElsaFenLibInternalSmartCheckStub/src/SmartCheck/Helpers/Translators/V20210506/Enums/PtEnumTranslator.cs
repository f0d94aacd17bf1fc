/*
 * Translates the PT element setting between the business NhPt enumeration and the service PtType
 * enumeration. It pairs Pt100 with PT100 and Pt1000 with PT1000 in each direction. Every other
 * value, including an integer cast that names no member, throws a CommunicationTranslatorException
 * carrying the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class PtEnumTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt, ServiceEntities.PtType>
    {
        private const string NotDefined = "Not defined PT element";

        protected override ServiceEntities.PtType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt value)
        {
            switch(value)
            {
                case NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt.Pt100: return ServiceEntities.PtType.PT100;
                case NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt.Pt1000: return ServiceEntities.PtType.PT1000;

                // The two enumerations spell their members with different casing, for example
                // Pt100 against PT100, and these explicit cases bridge that difference. Anything
                // outside the two pairs ends up here.
                default:
                    throw new CommunicationTranslatorException(PtEnumTranslator.NotDefined);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.PtType value)
        {
            switch (value)
            {
                case ServiceEntities.PtType.PT100: return NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt.Pt100;
                case ServiceEntities.PtType.PT1000: return NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt.Pt1000;

                // This uses the same message as the other direction, so a failure from either side
                // reads the same.
                default:
                    throw new CommunicationTranslatorException(PtEnumTranslator.NotDefined);
            }
        }
    }
}
