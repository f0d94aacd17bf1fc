/*
 * Maps the OPC UA encryption setting between OpcuaEncryption and the SmartCheckV20210128
 * OPCUAEncryptionType. None and Basic256Sha256 are the only two values accepted in either
 * direction.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class OpcuaEncryptionEnumTranslator : EntityMapperTranslator<OpcuaEncryption, SmartCheckV20210128.OPCUAEncryptionType>
    {
        private const string NotDefined = "Not defined encryption";

        protected override SmartCheckV20210128.OPCUAEncryptionType BusinessToService(IEntityTranslatorService service, OpcuaEncryption value)
        {
            switch (value)
            {
                // None has its own case, so it converts like Basic256Sha256 and is not treated as
                // a missing value; only values outside both cases throw.
                case OpcuaEncryption.None: return SmartCheckV20210128.OPCUAEncryptionType.NONE;
                case OpcuaEncryption.Basic256Sha256: return SmartCheckV20210128.OPCUAEncryptionType.Basic256Sha256;
            }

            // Any other encryption value ends here.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override OpcuaEncryption ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.OPCUAEncryptionType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.OPCUAEncryptionType.NONE: return OpcuaEncryption.None;
                case SmartCheckV20210128.OPCUAEncryptionType.Basic256Sha256: return OpcuaEncryption.Basic256Sha256;
            }

            // An unlisted service encryption type is rejected with the same message used by the
            // other direction.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
