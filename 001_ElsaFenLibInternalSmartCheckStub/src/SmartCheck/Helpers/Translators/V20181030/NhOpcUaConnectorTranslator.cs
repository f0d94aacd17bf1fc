/*
 * Converts OPC UA connector settings between the business entity NhOpcUaConnector and the service
 * contract OPCUAConnectorType, in both directions. Password, Port and User are copied field by
 * field. The encryption setting uses a different enum type on each side, so it is handed to the
 * shared translator service, which selects the translator registered for the requested target
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhOpcUaConnectorTranslator : EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
	{
		protected override OPCUAConnectorType BusinessToService(IEntityTranslatorService service, NhOpcUaConnector value)
		{
			try
			{
				return new OPCUAConnectorType()
				{
					Password = value.Password,
					Port = value.Port,
					User = value.User,
					Encryption = service.Translate<OPCUAEncryptionType>(value.Encryption),
				};
			}
			catch (Exception e)
			{
				// Any failure, including a null value or a failed encryption translation, is
				// rethrown as CommunicationTranslatorException naming the source type, with the
				// original error kept as the inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOpcUaConnector)}", e);
			}
		}

		protected override NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service, OPCUAConnectorType value)
		{
			try
			{
				return new NhOpcUaConnector()
				{
					Password = value.Password,
					Port = value.Port,
					User = value.User,
					Encryption = service.Translate<Basics.Enumerations.OpcuaEncryption>(value.Encryption),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OPCUAConnectorType)}", e);
			}
		}
	}
}
