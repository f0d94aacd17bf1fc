/*
 * Maps the OPCUA encryption setting between OpcuaEncryption and the service's OPCUAEncryptionType
 * using two pairs: no encryption and Basic256Sha256. Each switch returns the matching member of
 * the other enum, so a round trip keeps the value, and anything else throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class OpcuaEncryptionEnumTranslator : EntityMapperTranslator<OpcuaEncryption, OPCUAEncryptionType>
    {
        private const string NotDefined = "Not defined encryption";

        protected override OPCUAEncryptionType BusinessToService(IEntityTranslatorService service,
            OpcuaEncryption value)
        {
            switch (value)
            {
                // None is mapped explicitly to NONE like any other member. An unencrypted setting
                // is a valid value here, not a fallback for unknown input.
                case OpcuaEncryption.None:
                    return OPCUAEncryptionType.NONE;

                case OpcuaEncryption.Basic256Sha256:
                    return OPCUAEncryptionType.Basic256Sha256;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override OpcuaEncryption ServiceToBusiness(IEntityTranslatorService service,
            OPCUAEncryptionType value)
        {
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
