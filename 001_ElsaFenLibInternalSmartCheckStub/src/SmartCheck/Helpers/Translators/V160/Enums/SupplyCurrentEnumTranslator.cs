using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// Traductor de enumerado
    /// </summary>
    public class SupplyCurrentEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.SupplyCurrent, SmartCheckStub.SmartCheckV160.SupplyCurrentType>
    {
        /// <summary>
        /// Used for unmapped values in both directions.
        /// </summary>
        private const string NotDefined = "Not defined supply current";

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo De negocio a los valores del tipo de Servicio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de negocio</param>
        /// <returns>Valor de Servicio</returns>
        protected override SmartCheckStub.SmartCheckV160.SupplyCurrentType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.SupplyCurrent value)
        {
            // mA_4__7 corresponds to the service member Item47mA; the two spellings differ, so the
            // pairing is kept only by this switch.
            switch (value)
            {
            case Basics.Enumerations.SupplyCurrent.Current2mA:
                return SmartCheckStub.SmartCheckV160.SupplyCurrentType.Item2mA;
            case Basics.Enumerations.SupplyCurrent.Current47mA:
                return SmartCheckStub.SmartCheckV160.SupplyCurrentType.Item47mA;
        // Only the two supply currents are supported; any other value throws instead of falling
        // back to one of them.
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
        protected override Basics.Enumerations.SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.SupplyCurrentType value)
        {
            // This must stay the inverse of the business-to-service switch so that a current read
            // back equals the one that was written.
            switch (value)
            {
            case SmartCheckStub.SmartCheckV160.SupplyCurrentType.Item2mA:
                return Basics.Enumerations.SupplyCurrent.Current2mA;
            case SmartCheckStub.SmartCheckV160.SupplyCurrentType.Item47mA:
                return Basics.Enumerations.SupplyCurrent.Current47mA;
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
