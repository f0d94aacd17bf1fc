/*
 * Converts between the business OPC UA source entity and its service contract counterpart, and
 * carries only the data type across. Each direction passes the data type to the shared translator
 * service and asks for the target side's type. Any failure there is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original exception as
 * its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhOpcuaSourceTranslator : EntityMapperTranslator<NhOpcuaSource, OPCUAType>
	{
		protected override OPCUAType BusinessToService(IEntityTranslatorService service, NhOpcuaSource value)
		{
			try
			{
				return new OPCUAType
				{
					DataType = service.Translate<OPCUATypeDataType>(value.DataType)
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcuaSource)}", inner);
			}
		}

		protected override NhOpcuaSource ServiceToBusiness(IEntityTranslatorService service, OPCUAType value)
		{
			try
			{
				return new NhOpcuaSource
				{
					DataType = service.Translate<OpcuaData>(value.DataType)
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAType)}", inner);
			}
		}
	}
}
