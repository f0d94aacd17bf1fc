/*
 * Translates the OPC UA value data type between the business OpcuaData enum and the
 * SmartCheckV20181030 OPCUATypeDataType contract enum. Only Float and Integer are mapped, to FLOAT
 * and INTEGER and back, and any other value in either direction raises
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class OpcuaDataEnumTranslator : EntityMapperTranslator<OpcuaData, SmartCheckV20181030.OPCUATypeDataType>
    {
        private const string NotDefined = @"Not defined OPCUA type";

        /// <summary>
        /// Outgoing direction. A business member added without a case here throws instead of being
        /// sent.
        /// </summary>
        protected override SmartCheckV20181030.OPCUATypeDataType BusinessToService(IEntityTranslatorService service, OpcuaData value)
        {
            switch (value)
            {
                case OpcuaData.Float:
                    return SmartCheckV20181030.OPCUATypeDataType.FLOAT;

                case OpcuaData.Integer:
                    return SmartCheckV20181030.OPCUATypeDataType.INTEGER;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Incoming direction, the exact inverse of BusinessToService.
        /// </summary>
        protected override OpcuaData ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.OPCUATypeDataType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.OPCUATypeDataType.FLOAT:
                    return OpcuaData.Float;

                case SmartCheckV20181030.OPCUATypeDataType.INTEGER:
                    return OpcuaData.Integer;

                default:
                    // A contract value that is neither FLOAT nor INTEGER ends here.
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
