using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
  /// <summary>
  ///   Class SpeedTypeEnumTranslator.
  ///   Implements the <see cref="EntityMapperTranslator{SpeedTypeEnum, SpeedTypeType}" />
  /// </summary>
  /// <seealso cref="EntityMapperTranslator{SpeedTypeEnum, SpeedTypeType}" />
  public class SpeedTypeEnumTranslator : EntityMapperTranslator<SpeedTypeEnum, SpeedTypeType>
  {
    /// <summary>
    ///   The not defined
    /// </summary>
    private const string NotDefined = "Unhandled SpeedTypeEnumValue";

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>The converted object with the destionation type.</returns>
    protected override SpeedTypeType BusinessToService(IEntityTranslatorService service, SpeedTypeEnum value)
    {
      // Every business value must map to exactly one service value; a member added to
      // SpeedTypeEnum without a case here falls to the default and throws rather than sending a
      // guessed value.
      switch (value)
      {
        case SpeedTypeEnum.Disabled:
          return SpeedTypeType.DISABLED;

        case SpeedTypeEnum.ABEncoder:
          return SpeedTypeType.A_B_ENCODER;

        case SpeedTypeEnum.AsymetricDutyCycle:
          return SpeedTypeType.SPEED;

        case SpeedTypeEnum.PulseSignal:
          return SpeedTypeType.PULSE;

        // Also reached by values cast from integers outside the declared members, since a C# enum
        // can hold any value of its underlying type.
        default:
          throw new CommunicationTranslatorException(NotDefined);
      }
    }

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>The converted object with the destionation type.</returns>
    protected override SpeedTypeEnum ServiceToBusiness(IEntityTranslatorService service, SpeedTypeType value)
    {
      // This must stay the exact inverse of BusinessToService so that a value read from the device
      // and written back round-trips unchanged.
      switch (value)
      {
        case SpeedTypeType.A_B_ENCODER:
          return SpeedTypeEnum.ABEncoder;

        case SpeedTypeType.SPEED:
          return SpeedTypeEnum.AsymetricDutyCycle;

        case SpeedTypeType.DISABLED:
          return SpeedTypeEnum.Disabled;

        case SpeedTypeType.PULSE:
          return SpeedTypeEnum.PulseSignal;

        // A service value added on the device side but not listed here throws, so the caller sees
        // a translation error instead of a silently wrong speed type.
        default:
          throw new CommunicationTranslatorException(NotDefined);
      }
    }
  }
}
