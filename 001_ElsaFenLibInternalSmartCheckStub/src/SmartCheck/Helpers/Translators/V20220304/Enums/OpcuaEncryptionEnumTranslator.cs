using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping OpcuaEncryption to SmartCheck V20220304 OPCUAEncryptionType.
    /// </summary>
    public class OpcuaEncryptionEnumTranslator :
        EntityMapperTranslator <OpcuaEncryption, OPCUAEncryptionType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined encryption.
        /// </summary>
        private const string NotDefined = "Not defined encryption";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts an OpcuaEncryption to the corresponding OPCUAEncryptionType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override OPCUAEncryptionType BusinessToService(
            IEntityTranslatorService service, OpcuaEncryption value) => value switch
            {
                OpcuaEncryption.None => OPCUAEncryptionType.NONE,
                OpcuaEncryption.Basic256Sha256 => OPCUAEncryptionType.Basic256Sha256,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts an OPCUAEncryptionType to the corresponding OpcuaEncryption.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override OpcuaEncryption ServiceToBusiness(
            IEntityTranslatorService service, OPCUAEncryptionType value) => value switch
            {
                OPCUAEncryptionType.NONE => OpcuaEncryption.None,
                OPCUAEncryptionType.Basic256Sha256 => OpcuaEncryption.Basic256Sha256,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
