/*
 * Converts between the business enum ProfiNetData and the service-side PROFINETTypeDataType. Float
 * and FLOAT are the only pair mapped, so any other value in either direction ends in a
 * CommunicationTranslatorException. Both overrides are protected, so callers reach them through
 * the EntityMapperTranslator base class.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class ProfiNetDataEnumTranslator : EntityMapperTranslator<ProfiNetData, PROFINETTypeDataType>
    {
        /// <summary>
        /// Exception message used by both directions.
        /// </summary>
        private const string NotDefined = "Not defined profinet data";
        
        protected override PROFINETTypeDataType BusinessToService(IEntityTranslatorService service, ProfiNetData value)
        {
            switch (value)
            {
                case ProfiNetData.Float:
                    return PROFINETTypeDataType.FLOAT;
            }
            // Reached for every ProfiNetData except Float, including an integer cast to the enum
            // that matches no named member.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override ProfiNetData ServiceToBusiness(IEntityTranslatorService service, PROFINETTypeDataType value)
        {
            switch (value)
            {
                case PROFINETTypeDataType.FLOAT:
                    return ProfiNetData.Float;
            }
            // Any PROFINETTypeDataType other than FLOAT fails here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
