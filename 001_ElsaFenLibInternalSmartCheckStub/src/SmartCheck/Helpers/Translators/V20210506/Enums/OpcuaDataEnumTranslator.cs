/*
 * Converts OPC UA data kinds between the business enum OpcuaData and the service enum
 * OPCUATypeDataType, with one override for each direction. The two switches mirror each other,
 * Float with FLOAT and Integer with INTEGER, so a value converted one way and back comes out
 * unchanged. Any value not listed throws CommunicationTranslatorException instead of falling back
 * to a default.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the OPCUA type representation.
    /// </summary>
    public class OpcuaDataEnumTranslator : EntityMapperTranslator<OpcuaData, OPCUATypeDataType>
    {
        /// <summary>
        /// Both default branches use this message, so the text alone does not show which direction
        /// failed.
        /// </summary>
        private const string NotDefined = "Not defined OPCUA type";

        /// <inheritdoc />
        protected override OPCUATypeDataType BusinessToService(IEntityTranslatorService service, OpcuaData value)
        {
            // Cases match by member name, not by underlying number, so the two enums may number
            // their members differently.
            switch (value)
            {
                case OpcuaData.Float:
                    return OPCUATypeDataType.FLOAT;
                case OpcuaData.Integer:
                    return OPCUATypeDataType.INTEGER;
                default:
                    // Any unlisted value lands here, for example (OpcuaData)99 from a cast,
                    // because a C# enum can hold any value of its underlying type.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override OpcuaData ServiceToBusiness(IEntityTranslatorService service, OPCUATypeDataType value)
        {
            switch (value)
            {
                case OPCUATypeDataType.FLOAT:
                    return OpcuaData.Float;
                case OPCUATypeDataType.INTEGER:
                    return OpcuaData.Integer;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
