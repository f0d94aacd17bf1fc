/*
 * Translates template types between the business TemplateType enumeration and plain unsigned
 * numbers on the SmartCheck V100 side. CharacteristicValue, Component, Aggregate and Machine map
 * to 1 through 4, and Special maps to 10.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
    {
        private const string NotDefined = "Not defined template type";

        protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
        {
            switch(value)
            {
                case TemplateType.CharacteristicValue: return 1;
                case TemplateType.Component: return 2;
                case TemplateType.Aggregate: return 3;
                case TemplateType.Machine: return 4;
                case TemplateType.Special: return 10;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// Only 1, 2, 3, 4 and 10 are accepted. For example, 3 returns Aggregate, while 0, any
        /// number from 5 to 9, or any number above 10 falls to the default branch and throws a
        /// CommunicationTranslatorException.
        /// </summary>
        protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            switch(value)
            {
                case 1: return TemplateType.CharacteristicValue;
                case 2: return TemplateType.Component;
                case 3: return TemplateType.Aggregate;
                case 4: return TemplateType.Machine;
                case 10: return TemplateType.Special;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
