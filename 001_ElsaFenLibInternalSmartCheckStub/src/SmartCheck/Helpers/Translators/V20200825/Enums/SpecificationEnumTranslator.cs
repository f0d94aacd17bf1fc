
/*
 * Maps the filter kind between the business enum Specification and the service enum TypeType,
 * pairing Fir with FIR and Iir with IIR in both directions.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, TypeType>
    {
        private const string NotDefined = "Not defined filter type";


        /// <summary>
        /// Only two members are handled; any other Specification value throws
        /// CommunicationTranslatorException with the filter type message.
        /// </summary>
        protected override TypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            switch (value)
            {
                case Specification.Fir: return TypeType.FIR;
                case Specification.Iir: return TypeType.IIR;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        /// <summary>
        /// Mirror of BusinessToService, so TypeType.IIR becomes Specification.Iir, and translating
        /// back gives TypeType.IIR again.
        /// </summary>
        protected override Specification ServiceToBusiness(IEntityTranslatorService service, TypeType value)
        {
            switch (value)
            {
                case TypeType.FIR: return Specification.Fir;
                case TypeType.IIR: return Specification.Iir;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
