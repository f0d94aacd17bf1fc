/*
 * Translates hardware module types between the library's ModuleType enumeration and the
 * SmartCheckV20230919 ModuleTypeType enumeration. The two overrides of the EntityMapperTranslator
 * base each switch over the same seven pairs, from CmrHighSpeed/CMR_HIGH_SPEED through
 * ProLinkIo8/PROLINK_IO8. Library names are Pascal case and service names are upper case with
 * underscores, and every pair is written out explicitly. A value with no pair throws
 * CommunicationTranslatorException in either direction, so a module type added to only one enum
 * fails at translation rather than being taken for another type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class ModuleTypeTranslator : EntityMapperTranslator<Basics.Enumerations.ModuleType,
                                                                 SmartCheckStub.SmartCheckV20230919.ModuleTypeType>
    {
        /// <summary>
        /// Message used by both methods for an unmapped module type.
        /// </summary>
        private const string NotDefined = "Not defined module type";

        protected override SmartCheckStub.SmartCheckV20230919.ModuleTypeType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            Basics.Enumerations.ModuleType value)
        {
            // Library to service; for example, ModuleType.ProLinkV4Di2Do4 becomes
            // PROLINK_V4_DI2_DO4 and SmcXMegaIn becomes SMC_XMEGA_IN. The set of cases must stay
            // equal to the one in ServiceToBusiness so that round trips lose nothing.
            switch (value)
            {
                case Basics.Enumerations.ModuleType.CmrHighSpeed:
                    return SmartCheckStub.SmartCheckV20230919.ModuleTypeType.CMR_HIGH_SPEED;

                case Basics.Enumerations.ModuleType.CmrTemperature:
                    return SmartCheckStub.SmartCheckV20230919.ModuleTypeType.CMR_TEMPERATURE;

                case Basics.Enumerations.ModuleType.SmcTemperature:
                    return SmartCheckStub.SmartCheckV20230919.ModuleTypeType.SMC_TEMPERATURE;

                case Basics.Enumerations.ModuleType.SmcXMegaIn:
                    return SmartCheckStub.SmartCheckV20230919.ModuleTypeType.SMC_XMEGA_IN;

                case Basics.Enumerations.ModuleType.SmcXMegaOut:
                    return SmartCheckStub.SmartCheckV20230919.ModuleTypeType.SMC_XMEGA_OUT;

                case Basics.Enumerations.ModuleType.ProLinkV4Di2Do4:
                    return SmartCheckStub.SmartCheckV20230919.ModuleTypeType.PROLINK_V4_DI2_DO4;

                case Basics.Enumerations.ModuleType.ProLinkIo8:
                    return SmartCheckStub.SmartCheckV20230919.ModuleTypeType.PROLINK_IO8;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.ModuleType ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                                                                                                            ModuleTypeType value)
        {
            // Service to library, the exact reverse of BusinessToService; for instance,
            // CMR_TEMPERATURE yields CmrTemperature. Matching is by member rather than underlying
            // number, so reordering either enum does not change results. A missing case does
            // matter, though: that value reaches the default branch and throws.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.ModuleTypeType.CMR_HIGH_SPEED:
                    return ElsaFen.LibInternal.Basics.Enumerations.ModuleType.CmrHighSpeed;

                case SmartCheckStub.SmartCheckV20230919.ModuleTypeType.CMR_TEMPERATURE:
                    return ElsaFen.LibInternal.Basics.Enumerations.ModuleType.CmrTemperature;

                case SmartCheckStub.SmartCheckV20230919.ModuleTypeType.SMC_TEMPERATURE:
                    return ElsaFen.LibInternal.Basics.Enumerations.ModuleType.SmcTemperature;

                case SmartCheckStub.SmartCheckV20230919.ModuleTypeType.SMC_XMEGA_IN:
                    return ElsaFen.LibInternal.Basics.Enumerations.ModuleType.SmcXMegaIn;

                case SmartCheckStub.SmartCheckV20230919.ModuleTypeType.SMC_XMEGA_OUT:
                    return ElsaFen.LibInternal.Basics.Enumerations.ModuleType.SmcXMegaOut;

                case SmartCheckStub.SmartCheckV20230919.ModuleTypeType.PROLINK_V4_DI2_DO4:
                    return ElsaFen.LibInternal.Basics.Enumerations.ModuleType.ProLinkV4Di2Do4;

                case SmartCheckStub.SmartCheckV20230919.ModuleTypeType.PROLINK_IO8:
                    return ElsaFen.LibInternal.Basics.Enumerations.ModuleType.ProLinkIo8;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
