using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
  /// <summary>
  ///   Class SupplyCurrentEnumTranslator.
  ///   Implements the <see cref="EntityMapperTranslator{SupplyCurrent,SupplyCurrentType}" />
  /// </summary>
  /// <seealso cref="EntityMapperTranslator{SupplyCurrent,SupplyCurrentType}" />
  public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, SupplyCurrentType>
  {
    /// <summary>
    ///   The not defined
    /// </summary>
    private const string NotDefined = "Not defined supply current";

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>The converted object with the destionation type.</returns>
    protected override SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
    {
      // The business names and the service names differ in form (mA_2 against Item2mA), so the
      // pairing is kept by hand and both switches must be edited together.
      switch (value)
      {
        case SupplyCurrent.Current2mA:
          return SupplyCurrentType.Item2mA;

        case SupplyCurrent.Current47mA:
          return SupplyCurrentType.Item47mA;

        case SupplyCurrent.Off_AC:
          return SupplyCurrentType.off_AC;

        case SupplyCurrent.Off_DC:
          return SupplyCurrentType.off_DC;

        // Unlisted or out-of-range values throw, so no supply current is ever sent to the device
        // by default.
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
    protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SupplyCurrentType value)
    {
      // Inverse of BusinessToService; each of the four service values maps back to the business
      // value it came from, keeping the round trip lossless.
      switch (value)
      {
        case SupplyCurrentType.Item2mA:
          return SupplyCurrent.Current2mA;

        case SupplyCurrentType.Item47mA:
          return SupplyCurrent.Current47mA;

        case SupplyCurrentType.off_AC:
          return SupplyCurrent.Off_AC;

        case SupplyCurrentType.off_DC:
          return SupplyCurrent.Off_DC;

        // Any other service value throws instead of being treated as one of the known currents.
        default:
          throw new CommunicationTranslatorException(NotDefined);
      }
    }
  }
}
