/*
 * Maps VDI 3836 calculation settings between business and service form. The tooth or vane count
 * and the speed are assigned directly, while the installation type and the machine group are enums
 * translated through the service. A failure in either direction, including a null input, is
 * wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhCharacValueCalculationVdi3836Translator
		: EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
	{
		protected override VDI3836Type BusinessToService(IEntityTranslatorService service,
			NhCharacValueCalculationVdi3836 value)
		{
			try
			{
				// Only the two enum fields depend on the service having a translation, so a
				// missing enum mapping is the failure that the catch wraps here.
				return new VDI3836Type
				{
					NoTeethOrVanes = value.NoTeethOrVanes,
					Speed = value.Speed,
					TypeOfInstallation = service.Translate<TypeOfInstallationType>(value.TypeOfInstallation),
					VDI3836MachineGroup = service.Translate<VDI3836MachineGroupType>(value.Vdi3836MachineGroup)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationVdi3836)}", ex);
			}
		}

		protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service,
			VDI3836Type value)
		{
			try
			{
				// Basics.Enumerations is written out because this file has no using for it. The
				// name resolves against the enclosing ElsaFen.LibInternal namespace.
				return new NhCharacValueCalculationVdi3836
				{
					NoTeethOrVanes = value.NoTeethOrVanes,
					Speed = value.Speed,
					TypeOfInstallation = service.Translate<Basics.Enumerations.TypeOfInstallation>(value.TypeOfInstallation),
					Vdi3836MachineGroup = service.Translate<Basics.Enumerations.Vdi3836MachineGroup>(value.VDI3836MachineGroup)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(VDI3836Type)}", ex);
			}
		}
	}
}
