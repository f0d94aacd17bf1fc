/*
 * Converts the OPC UA encryption setting between the business OpcuaEncryption and the service
 * OPCUAEncryptionType. It pairs None with NONE and Basic256Sha256 with the member of the same
 * name. Both methods throw CommunicationTranslatorException with NotDefined for anything else, so
 * a new setting needs a case in each.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class OpcuaEncryptionEnumTranslator : EntityMapperTranslator<OpcuaEncryption, OPCUAEncryptionType>
    {
        #region locale variables
        
        /// <summary>
        /// Message for the exception raised when an encryption value has no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined encryption";

        #endregion
        
        #region protected methods

        protected override OPCUAEncryptionType BusinessToService(IEntityTranslatorService service, OpcuaEncryption value)
        {
            switch (value)
            {
                // None is mapped explicitly rather than being the fallback, so an unknown value
                // throws instead of silently becoming NONE.
                case OpcuaEncryption.None:
                    return OPCUAEncryptionType.NONE;
                case OpcuaEncryption.Basic256Sha256:
                    return OPCUAEncryptionType.Basic256Sha256;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        protected override OpcuaEncryption ServiceToBusiness(IEntityTranslatorService service, OPCUAEncryptionType value)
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

        #endregion
    }
}
