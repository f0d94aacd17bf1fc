/*
 * Maps a simulator channel between business and service form by returning a new, empty object of
 * the target type in each direction. No member of the input is read.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhSimulatorChannelTranslator : EntityMapperTranslator<B.BusinessEntities.Details.InOutput.NhSimulatorChannel, C_SmartCheck.SimulatorChannelType> {
		protected override C_SmartCheck.SimulatorChannelType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.InOutput.NhSimulatorChannel value) {
			// This method has no try/catch, so nothing is wrapped. Because no member is read, even
			// a null value yields an empty object.
			return new C_SmartCheck.SimulatorChannelType {
			};
		}

		protected override B.BusinessEntities.Details.InOutput.NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.SimulatorChannelType value) {
			// The business object is likewise built with default member values only.
			return new B.BusinessEntities.Details.InOutput.NhSimulatorChannel {
			};
		}
	}
}
