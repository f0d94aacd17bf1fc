/*
 * Maps OPC UA security choices between OpcuaEncryption and the service-side OPCUAEncryptionType in
 * both directions. The switches are mirror images: None pairs with NONE, and Basic256Sha256 pairs
 * with the service member of the same name, so a round trip keeps the value. Anything else throws
 * CommunicationTranslatorException rather than being treated as no encryption.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the OPCUA encryption representation.
    /// </summary>
    public class OpcuaEncryptionEnumTranslator : EntityMapperTranslator<OpcuaEncryption, OPCUAEncryptionType>
    {
        /// <summary>
        /// The message is shared by both directions' default branches.
        /// </summary>
        private const string NotDefined = "Not defined encryption";

        /// <inheritdoc />
        protected override OPCUAEncryptionType BusinessToService(IEntityTranslatorService service, OpcuaEncryption value)
        {
            // An unrecognised value is never treated as None; it goes to the throwing default
            // branch.
            switch (value)
            {
                case OpcuaEncryption.None:
                    return OPCUAEncryptionType.NONE;
                case OpcuaEncryption.Basic256Sha256:
                    return OPCUAEncryptionType.Basic256Sha256;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override OpcuaEncryption ServiceToBusiness(IEntityTranslatorService service, OPCUAEncryptionType value)
        {
            // This is the inverse of BusinessToService, so a new encryption kind must get a case
            // in both switches.
            switch (value)
            {
                case OPCUAEncryptionType.NONE:
                    return OpcuaEncryption.None;
                case OPCUAEncryptionType.Basic256Sha256:
                    return OpcuaEncryption.Basic256Sha256;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
