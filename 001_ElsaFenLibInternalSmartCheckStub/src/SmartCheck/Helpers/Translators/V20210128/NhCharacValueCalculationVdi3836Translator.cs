/*
 * Converts VDI 3836 calculation settings between the business entity and VDI3836Type, the item
 * type the calculation translator requests for its Vdi3836 choice. The number of teeth or vanes
 * and the speed are copied as they are. Installation type and machine group are enum values mapped
 * through the IEntityTranslatorService. Any failure comes back as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using Bs = ElsaFen.LibInternal.Basics;
using Welsavo = ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  /// <summary>
  ///   Translates business entities from <see cref="NhCharacValueCalculationVdi3836" /> to <see cref="VDI3836Type" />.
  /// </summary>
  ///  <remarks>
  ///   CVC -> VDI3836
  /// </remarks>
  public class NhCharacValueCalculationVdi3836Translator : EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
  {
    /// <summary>
    ///   Default Constructor
    /// </summary>
    public NhCharacValueCalculationVdi3836Translator()
    {
    }

    /// <summary>
    ///   Translates from <see cref="NhCharacValueCalculationVdi3836" /> to <see cref="VDI3836Type" />.
    /// </summary>
    protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
    {
      // A null value or a failing enum mapping is caught here and rethrown wrapped, with the
      // original as the inner exception.
      try
      {
        // The property is named VDI3836MachineGroup on the service side and Vdi3836MachineGroup on
        // the business side. The two enums are mapped by the service rather than cast.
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
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationVdi3836)), ex);
      }
    }

    /// <summary>
    ///   Translates from <see cref="VDI3836Type" /> to <see cref="NhCharacValueCalculationVdi3836" />.
    /// </summary>
    protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
    {
      try
      {
        // In the reverse mapping, the enums are converted back to the Basics enumeration types and
        // the numeric fields are copied unchanged.
        return new NhCharacValueCalculationVdi3836
        {
          NoTeethOrVanes = value.NoTeethOrVanes,
          Speed = value.Speed,
          TypeOfInstallation = service.Translate<Bs.Enumerations.TypeOfInstallation>(value.TypeOfInstallation),
          Vdi3836MachineGroup = service.Translate<Bs.Enumerations.Vdi3836MachineGroup>(value.VDI3836MachineGroup)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(VDI3836Type)), ex);
      }
    }
  }
}
