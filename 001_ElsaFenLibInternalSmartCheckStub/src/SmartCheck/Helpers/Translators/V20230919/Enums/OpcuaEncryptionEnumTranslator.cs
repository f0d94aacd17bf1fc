/*
 * Converts the OPC UA encryption setting between the NH OpcuaEncryption enum and the SC V20230919
 * OPCUAEncryptionType, in both directions. None pairs with NONE, and Basic256Sha256 keeps its name
 * on both sides. Any other value throws CommunicationTranslatorException with the NotDefined
 * message.
 */
using ScEncryptionType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.OPCUAEncryptionType;
using NhEncryptionType = ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// Translates opcua encryption enum between NH and SC side.
    /// </summary>
    public class OpcuaEncryptionEnumTranslator : EntityMapperTranslator<NhEncryptionType, ScEncryptionType> {
        private const string NotDefined = "Not defined encryption";
        /// <summary>
        /// The mapping is explicit, so the member order in either enum does not affect which
        /// encryption is chosen.
        /// </summary>
        protected override ScEncryptionType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEncryptionType value) {
            switch (value) {
                case NhEncryptionType.None: return ScEncryptionType.NONE;
                case NhEncryptionType.Basic256Sha256: return ScEncryptionType.Basic256Sha256;
                // An unlisted encryption value raises an exception instead of being mapped to
                // None.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Inverse of BusinessToService: NONE yields None and Basic256Sha256 yields Basic256Sha256.
        /// </summary>
        protected override NhEncryptionType ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEncryptionType value) {
            switch (value) {
                case ScEncryptionType.NONE: return NhEncryptionType.None;
                case ScEncryptionType.Basic256Sha256: return NhEncryptionType.Basic256Sha256;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
