/*
 * Maps an OPC UA data source between NhOpcuaSource and OPCUAType. The only field carried is the
 * data type, whose enum is converted through the translator service in each direction, and every
 * error is wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhOpcuaSourceTranslator : EntityMapperTranslator<NhOpcuaSource, OPCUAType>
	{
		protected override OPCUAType BusinessToService(IEntityTranslatorService service, NhOpcuaSource value)
		{
			try
			{
				return new OPCUAType()
				{
					DataType = service.Translate<OPCUATypeDataType>(value.DataType),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcuaSource)}", e);
			}
		}

		protected override NhOpcuaSource ServiceToBusiness(IEntityTranslatorService service, OPCUAType value)
		{
			try
			{
				// This direction targets the business enum OpcuaData, so the service needs a
				// translator from OPCUATypeDataType to it; otherwise the call fails and the catch
				// below wraps the error.
				return new NhOpcuaSource()
				{
					DataType = service.Translate<Basics.Enumerations.OpcuaData>(value.DataType),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAType)}", e);
			}
		}
	}
}
