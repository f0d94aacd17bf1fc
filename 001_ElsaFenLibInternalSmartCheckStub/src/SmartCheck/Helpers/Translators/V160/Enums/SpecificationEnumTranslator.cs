using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// Traductor de enumerado
    /// </summary>
    public class SpecificationEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.Specification, SmartCheckStub.SmartCheckV160.SpecificationTypeType>
    {
        /// <summary>
        /// The message speaks of a filter type, which matches what FIR and IIR are, although the
        /// enum is called Specification.
        /// </summary>
        private const string NotDefined = "Not defined filter type";

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo De negocio a los valores del tipo de Servicio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de negocio</param>
        /// <returns>Valor de Servicio</returns>
        protected override SmartCheckStub.SmartCheckV160.SpecificationTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.Specification value)
        {
            // Only FIR and IIR are accepted; any other value, including a default or unset one,
            // throws.
            switch (value)
            {
            case Basics.Enumerations.Specification.Fir:
                return SmartCheckStub.SmartCheckV160.SpecificationTypeType.FIR;
            case Basics.Enumerations.Specification.Iir:
                return SmartCheckStub.SmartCheckV160.SpecificationTypeType.IIR;
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo de Servicio a los valores del tipo De negocio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de servicio</param>
        /// <returns>Valor De negocio</returns>
        protected override Basics.Enumerations.Specification ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.SpecificationTypeType value)
        {
            // This is the inverse of the business-to-service switch; both switches must list the
            // same pair of values.
            switch (value)
            {
            case SmartCheckStub.SmartCheckV160.SpecificationTypeType.FIR:
                return Basics.Enumerations.Specification.Fir;
            case SmartCheckStub.SmartCheckV160.SpecificationTypeType.IIR:
                return Basics.Enumerations.Specification.Iir;
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
