/*
 * Maps the OPC UA encryption setting between the business enum and the V20181030 service enum in
 * both directions. Only None and Basic256Sha256 have cases: each switch returns the counterpart,
 * and any other value throws.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Class OpcuaEncryptionEnumTranslator, it manages translations between service and business object.
    /// </summary>
    public class OpcuaEncryptionEnumTranslator : EntityMapperTranslator<OpcuaEncryption, OPCUAEncryptionType>
    {
        /// <summary>
        /// Both directions use this message, so a failed translation of either enum reports the
        /// same text.
        /// </summary>
        private const string NotDefined = "Not defined encryption";

        protected override OPCUAEncryptionType BusinessToService(IEntityTranslatorService service, OpcuaEncryption value)
        {
            switch (value)
            {
                case OpcuaEncryption.None:
                    // The service side spells the no-encryption member NONE, so the names differ
                    // in case and the mapping must stay explicit.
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
                    // An unmapped service value throws rather than defaulting to None.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
