/*
 * Converts VDI 3836 calculation settings between NhCharacValueCalculationVdi3836 and the service
 * type VDI3836Type, field by field, in both directions. The tooth or vane count and the speed are
 * assigned directly. The installation type and machine group go through the
 * IEntityTranslatorService, because each side declares its own enumeration types for them.
 */
#pragma warning disable
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
  /// <summary>
  /// Class to translate between <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836"/>
  /// and <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.VDI3836Type"/>
  /// </summary>
  public class NhCharacValueCalculationVdi3836Translator : EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
  {
    /// <summary>
    /// Maps business to service
    /// </summary>
    protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
    {
      try
      {
        // Property names match on both sides except the machine group, which is
        // Vdi3836MachineGroup here and VDI3836MachineGroup on the service type.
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
        // Any failure, such as a null value or a failed enumeration translation, is rewrapped with
        // the business type named and the cause kept as InnerException.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationVdi3836)), ex);
      }
    }

    /// <summary>
    /// Maps service to business
    /// </summary>
    protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
    {
      try
      {
        // Reverse of BusinessToService: the same two fields are assigned directly and the two
        // enumerations are converted back to their Basics.Enumerations types.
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
        // Same wrapping as the other direction, naming VDI3836Type as the type that could not be
        // translated.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(VDI3836Type)), ex);
      }
    }
  }
}
