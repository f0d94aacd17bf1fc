using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// Traductor de enumerado
    /// </summary>
    public class TemplateTypeEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.TemplateType, UInt32>
    {
        /// <summary>
        /// Used for unmapped values in both directions.
        /// </summary>
        private const string NotDefined = "Not defined template type";

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo De negocio a los valores del tipo de Servicio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de negocio</param>
        /// <returns>Valor de Servicio</returns>
        protected override UInt32 BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TemplateType value)
        {
            // The service side is a bare UInt32, so these numbers are the whole contract;
            // FDS_MULTIPLE is 10, not 5, so the values are not consecutive.
            switch (value)
            {
            case Basics.Enumerations.TemplateType.CharacteristicValue:
                return 1;
            case Basics.Enumerations.TemplateType.Component:
                return 2;
            case Basics.Enumerations.TemplateType.Aggregate:
                return 3;
            case Basics.Enumerations.TemplateType.Machine:
                return 4;
            case Basics.Enumerations.TemplateType.Special:
                return 10;
        // Any other template type throws instead of being sent as an unlisted number.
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
        protected override Basics.Enumerations.TemplateType ServiceToBusiness(IEntityTranslatorService service, UInt32 value)
        {
            // Only 1, 2, 3, 4 and 10 are accepted; 0, 5 to 9 and anything above 10 throw.
            switch (value)
            {
            case 1:
                return Basics.Enumerations.TemplateType.CharacteristicValue;
            case 2:
                return Basics.Enumerations.TemplateType.Component;
            case 3:
                return Basics.Enumerations.TemplateType.Aggregate;
            case 4:
                return Basics.Enumerations.TemplateType.Machine;
            // The 10 must match the value used in the business-to-service switch, otherwise
            // FDS_MULTIPLE would not survive a round trip.
            case 10:
                return Basics.Enumerations.TemplateType.Special;
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
