/*
 * Translates the four machine classes ClassI to ClassIV between the business enumeration
 * Iso10816MachineClass and the SmartCheck V100 ISO10816MachineClassType. Each direction is a
 * switch in which the member names are identical on both sides, so only the enumeration type
 * changes. Values without a case throw CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="Iso10816MachineClass"/> enumeration translator
    /// </summary>
    public class Iso10816MachineClassEnumTranslator : EntityMapperTranslator<Iso10816MachineClass, ISO10816MachineClassType>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined machine class";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="Iso10816MachineClass"/> to <see cref="ISO10816MachineClassType"/>
        /// </summary>
        protected override ISO10816MachineClassType BusinessToService(IEntityTranslatorService service, Iso10816MachineClass value)
        {
            // Each case pairs members of the same name, so ClassIII on the business side becomes
            // ClassIII on the service side. The mapping goes through explicit cases, and no
            // numeric value is carried across.
            switch (value)
            {
                case Iso10816MachineClass.ClassI:
                    return ISO10816MachineClassType.ClassI;
                case Iso10816MachineClass.ClassII:
                    return ISO10816MachineClassType.ClassII;
                case Iso10816MachineClass.ClassIII:
                    return ISO10816MachineClassType.ClassIII;
                case Iso10816MachineClass.ClassIV:
                    return ISO10816MachineClassType.ClassIV;
                // An integer cast to Iso10816MachineClass that matches none of the four classes
                // lands here and fails with the NotDefined message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="ISO10816MachineClassType"/> to <see cref="Iso10816MachineClass"/>
        /// </summary>
        protected override Iso10816MachineClass ServiceToBusiness(IEntityTranslatorService service, ISO10816MachineClassType value)
        {
            // Reverse of BusinessToService over the same four classes. A class added to one
            // enumeration needs a case in both switches.
            switch (value)
            {
                case ISO10816MachineClassType.ClassI:
                    return Iso10816MachineClass.ClassI;
                case ISO10816MachineClassType.ClassII:
                    return Iso10816MachineClass.ClassII;
                case ISO10816MachineClassType.ClassIII:
                    return Iso10816MachineClass.ClassIII;
                case ISO10816MachineClassType.ClassIV:
                    return Iso10816MachineClass.ClassIV;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
