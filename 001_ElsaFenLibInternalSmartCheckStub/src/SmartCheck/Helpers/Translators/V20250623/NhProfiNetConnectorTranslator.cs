/*
 * Carries the Enabled flag of a PROFINET connector between the business entity and the service
 * contract type, and creates a new object on the target side in each direction without calling the
 * translator service. Any exception, for example from a null input, is rethrown as a
 * CommunicationTranslatorException that names the input type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhProfiNetConnectorTranslator : EntityMapperTranslator<NhProfiNetConnector, ProfiNETConnectorType>
	{
		protected override ProfiNETConnectorType BusinessToService(IEntityTranslatorService service, NhProfiNetConnector value)
		{
			try
			{
				return new ProfiNETConnectorType
				{
					Enabled = value.Enabled
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProfiNetConnector)}", inner);
			}
		}

		protected override NhProfiNetConnector ServiceToBusiness(IEntityTranslatorService service, ProfiNETConnectorType value)
		{
			try
			{
				return new NhProfiNetConnector
				{
					Enabled = value.Enabled
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ProfiNETConnectorType)}", inner);
			}
		}
	}
}
