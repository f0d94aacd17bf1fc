/*
 * Translates an OPC UA data source between business and service-contract form. Its only content,
 * the data type, is converted through the translator service between OpcuaData and
 * OPCUATypeDataType. Any exception, including one from that nested translation, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOpcuaSourceTranslator
        : EntityMapperTranslator<NhOpcuaSource, OPCUAType>
    {
        protected override OPCUAType BusinessToService([NotNull] IEntityTranslatorService service, NhOpcuaSource value)
        {
            try
            {
                // DataType goes to the service without a null check. Whatever that translation
                // throws ends up in the catch below.
                return new OPCUAType
                {
                    DataType = service.Translate<OPCUATypeDataType>(value.DataType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcuaSource)}", ex);
            }
        }

        protected override NhOpcuaSource ServiceToBusiness([NotNull] IEntityTranslatorService service, OPCUAType value)
        {
            try
            {
                // The service converts the contract data type back to OpcuaData; nothing else is
                // carried over.
                return new NhOpcuaSource
                {
                    DataType = service.Translate<OpcuaData>(value.DataType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAType)}", ex);
            }
        }
    }
}
