/*
 * Maps an OPC UA data source, which carries only its data type, between business and service form.
 * The data type is an enumeration on each side (OpcuaData and OPCUATypeDataType) and is converted
 * by the translator service rather than by a cast. Exceptions are rewrapped as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhOpcuaSourceTranslator : EntityMapperTranslator<NhOpcuaSource, OPCUAType>
    {
        protected override OPCUAType BusinessToService(IEntityTranslatorService service, NhOpcuaSource value)
        {
            try
            {
                return new OPCUAType()
                {
                    DataType = service.Translate<OPCUATypeDataType>(value.DataType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcuaSource)}", ex);
            }
        }

        /// <summary>
        /// Reverse direction, in which the service turns the service-side enum into OpcuaData.
        /// </summary>
        protected override NhOpcuaSource ServiceToBusiness(IEntityTranslatorService service, OPCUAType value)
        {
            try
            {
                return new NhOpcuaSource()
                {
                    DataType = service.Translate<LibInternal.Basics.Enumerations.OpcuaData>(value.DataType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAType)}", ex);
            }
        }
    }
}
