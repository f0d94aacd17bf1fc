/*
 * Registers translators with one entity translator service by passing it through twelve
 * RegisterTranslator calls, run one after another in the listed order.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public static partial class TranslatorRegister
    {
        /// <summary>
        /// The service is not checked for null here; whatever is passed reaches each registration
        /// call unchanged.
        /// </summary>
        public static void RegisterTranslators(IEntityTranslatorService service)
        {
            RegisterTranslatorV100(service);
            RegisterTranslatorV160(service);
            RegisterTranslatorV20150930(service);
            RegisterTranslatorV20160713(service);
            RegisterTranslatorV20181030(service);
            RegisterTranslatorV20200825(service);
            RegisterTranslatorV20210128(service);
            RegisterTranslatorV20210506(service);
            RegisterTranslatorV20220304(service);
            RegisterTranslatorV20221117(service);
            RegisterTranslatorV20230919(service);
            RegisterTranslatorV20250623(service);
        }
    }
}
