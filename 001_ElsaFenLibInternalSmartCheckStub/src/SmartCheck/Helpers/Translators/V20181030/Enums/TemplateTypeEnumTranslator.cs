/*
 * Translates the library's TemplateType enum to and from a raw uint code on the
 * SmartCheckV20181030 side. The two switches hold the same five pairs, codes 1 to 4 and 10, so a
 * handled value round-trips unchanged. Every other code throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Converts TemplateType to UInt and vice-versa
    /// </summary>
    public class TemplateTypeEnumTranslator :
        EntityMapperTranslator<TemplateType, uint>
    {
        #region Constants
        
        private const string NotDefined = "Not defined template type";

        #endregion Constants

        #region Methods

        /// <see cref="EntityMapperTranslator{TemplateType,uint}.BusinessToService"/>
        protected override uint BusinessToService(
            IEntityTranslatorService service, 
            TemplateType value)
        {
            // The codes are fixed literals, not the enum's own numeric values, so renumbering or
            // reordering TemplateType members does not change what is produced. Special jumps to
            // 10, leaving codes 5 to 9 without a member.
            switch (value)
            {
                case TemplateType.CharacteristicValue:
                    return 1;
                case TemplateType.Component:
                    return 2;
                case TemplateType.Aggregate:
                    return 3;
                case TemplateType.Machine:
                    return 4;
                case TemplateType.Special:
                    return 10;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <see cref="EntityMapperTranslator{TemplateType,uint}.ServiceToBusiness"/>
        protected override TemplateType ServiceToBusiness(
            IEntityTranslatorService service,
            uint value)
        {
            // Any code without a case throws, including 0 and 5 to 9. For example, 3 returns
            // Aggregate, while 7 reaches the default.
            switch (value)
            {
                case 1:
                    return TemplateType.CharacteristicValue;
                case 2:
                    return TemplateType.Component;
                case 3:
                    return TemplateType.Aggregate;
                case 4:
                    return TemplateType.Machine;
                case 10:
                    return TemplateType.Special;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
