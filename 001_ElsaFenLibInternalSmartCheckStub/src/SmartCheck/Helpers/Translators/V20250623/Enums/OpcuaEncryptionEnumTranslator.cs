/*
 * Translates the OPC UA encryption setting between the business OpcuaEncryption enum and the
 * service OPCUAEncryptionType in both directions. None pairs with NONE, and Basic256Sha256 pairs
 * with the service member of the same name. The two switches mirror each other, so each value
 * round-trips unchanged.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class OpcuaEncryptionEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption, OPCUAEncryptionType>
    {
        private const string NotDefined = "Not defined encryption";

        protected override OPCUAEncryptionType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption.None:
                    return OPCUAEncryptionType.NONE;
                case ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption.Basic256Sha256:
                    return OPCUAEncryptionType.Basic256Sha256;
                default:
                    // Any other value throws CommunicationTranslatorException rather than being
                    // treated as None, so an unknown setting is reported instead of being silently
                    // replaced.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Adding an encryption mode requires a case here and in BusinessToService to keep both
        /// directions symmetric.
        /// </summary>
        protected override ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption ServiceToBusiness(IEntityTranslatorService service, OPCUAEncryptionType value)
        {
            switch (value)
            {
                case OPCUAEncryptionType.NONE:
                    return ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption.None;
                case OPCUAEncryptionType.Basic256Sha256:
                    return ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption.Basic256Sha256;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
