/*
 * Converts the window type of a measurement configuration between MeasurementConfigWindowType and
 * the service WindowTypeType, through the EntityMapperTranslator overrides. Hamming, Hanning and
 * Rectangular pair with hamming, hann and rectangular. The two directions differ on unlisted
 * input: outgoing values fall back to rectangular, while incoming ones throw.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

/// <summary>
/// Measurement Config Window Type EnumTranslator
/// </summary>
public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, WindowTypeType>
{
    #region Constants

    private const string NotDefined = "Not defined window type";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    protected override WindowTypeType BusinessToService(IEntityTranslatorService service, MeasurementConfigWindowType value)
    {
        switch (value)
        {
            case MeasurementConfigWindowType.Hamming: return WindowTypeType.hamming;
            // The business name Hanning pairs with the service member hann; because the names
            // differ, this case is the only link between them.
            case MeasurementConfigWindowType.Hanning: return WindowTypeType.hann;
            case MeasurementConfigWindowType.Rectangular: return WindowTypeType.rectangular;
            // Any other business value is sent as rectangular instead of throwing. A value outside
            // the three listed therefore reads back as Rectangular after a round trip.
            default: return WindowTypeType.rectangular;
        }
    }

    protected override MeasurementConfigWindowType ServiceToBusiness(IEntityTranslatorService service, WindowTypeType value)
    {
        switch (value)
        {
            case WindowTypeType.hamming:
                return MeasurementConfigWindowType.Hamming;
            case WindowTypeType.hann:
                return MeasurementConfigWindowType.Hanning;
            case WindowTypeType.rectangular:
                return MeasurementConfigWindowType.Rectangular;
            // Incoming values outside the three listed throw CommunicationTranslatorException with
            // NotDefined, unlike the outgoing direction.
            default: throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
