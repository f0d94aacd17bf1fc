/*
 * Maps OPC UA data types between the business OpcuaData enum and the service OPCUATypeDataType,
 * pairing Float with FLOAT and Integer with INTEGER. Both methods use the same two pairs in
 * opposite directions, so a value converted out and back is unchanged.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class OpcuaDataEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.OpcuaData, OPCUATypeDataType>
    {
        private const string NotDefined = "Not defined OPCUA type";

        protected override OPCUATypeDataType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.OpcuaData value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.OpcuaData.Float:
                    return OPCUATypeDataType.FLOAT;
                case ElsaFen.LibInternal.Basics.Enumerations.OpcuaData.Integer:
                    return OPCUATypeDataType.INTEGER;
                default:
                    // Values other than Float and Integer throw CommunicationTranslatorException.
                    // Nothing is converted by numeric value, so an undefined enum value produced
                    // by a cast lands here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.OpcuaData ServiceToBusiness(IEntityTranslatorService service, OPCUATypeDataType value)
        {
            switch (value)
            {
                case OPCUATypeDataType.FLOAT:
                    return ElsaFen.LibInternal.Basics.Enumerations.OpcuaData.Float;
                case OPCUATypeDataType.INTEGER:
                    return ElsaFen.LibInternal.Basics.Enumerations.OpcuaData.Integer;
                default:
                    // The same rule applies on the way in: only FLOAT and INTEGER are accepted.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
