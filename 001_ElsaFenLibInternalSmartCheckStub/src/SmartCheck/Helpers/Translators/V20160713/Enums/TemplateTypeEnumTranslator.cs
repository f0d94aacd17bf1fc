using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
  /// <summary>
  ///   Class TemplateTypeEnumTranslator.
  ///   Implements the <see cref="EntityMapperTranslator{TemplateType, UInt32}" />
  /// </summary>
  /// <seealso cref="EntityMapperTranslator{TemplateType, UInt32}" />
  public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
  {
    /// <summary>
    ///   The not defined
    /// </summary>
    private const string NotDefined = "Not defined template type";

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>UInt32.</returns>
    /// <exception cref="CommunicationTranslatorException">Not defined template type</exception>
    protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
    {
      // The service side is a raw uint, not a generated enum, so these codes are checked only
      // here; they must match ServiceToBusiness exactly.
      switch (value)
      {
        case TemplateType.CharacteristicValue:
          return 0x00000001;

        case TemplateType.Component:
          return 0x00000002;

        case TemplateType.Aggregate:
          return 0x00000003;

        case TemplateType.Machine:
          return 0x00000004;
          
        // Special is 0x0A, not the next code after 0x04, so the codes are not a running sequence and
        // must not be derived from enum order.
        case TemplateType.Special:
          return 0x0000000A;

        // Throws for any TemplateType without a fixed code instead of sending an unassigned
        // number.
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
    /// <returns>TemplateType.</returns>
    /// <exception cref="CommunicationTranslatorException">Not defined template type</exception>
    protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
    {
      // Inverse of BusinessToService: 1 to 4 and 10 are the only accepted codes.
      switch (value)
      {
        case 0x00000001:
          return TemplateType.CharacteristicValue;

        case 0x00000002:
          return TemplateType.Component;

        case 0x00000003:
          return TemplateType.Aggregate;

        case 0x00000004:
          return TemplateType.Machine;

        case 0x0000000A:
          return TemplateType.Special;

        // Every other uint, including 0 and 5 to 9, throws.
        default:
          throw new CommunicationTranslatorException(NotDefined);
      }
    }
  }
}
