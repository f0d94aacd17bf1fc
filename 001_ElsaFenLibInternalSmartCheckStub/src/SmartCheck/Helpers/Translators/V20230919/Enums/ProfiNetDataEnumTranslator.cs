/*
 * Converts between the business ProfiNetData enumeration and the service PROFINETTypeDataType
 * enumeration in both directions, through the two conversion overrides of EntityMapperTranslator.
 * Float is the only paired value, and any other input on either side ends in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ProfiNetData = ElsaFen.LibInternal.Basics.Enumerations.ProfiNetData;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class ProfiNetDataEnumTranslator : EntityMapperTranslator<ProfiNetData, PROFINETTypeDataType>
    {
        /// <summary>
        /// One message serves both directions, so the exception does not show which side held the
        /// value.
        /// </summary>
        private const string NotDefined = "Not defined profinet data";

        protected override PROFINETTypeDataType BusinessToService(IEntityTranslatorService service, ProfiNetData value)
        {
            switch (value)
            {
                case ProfiNetData.Float: return PROFINETTypeDataType.FLOAT;
                // Any business value other than Float reaches this throw instead of a default,
                // including an integer cast into the enumeration.
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override ProfiNetData ServiceToBusiness(IEntityTranslatorService service, PROFINETTypeDataType value)
        {
            switch (value)
            {
                case PROFINETTypeDataType.FLOAT: return ProfiNetData.Float;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
