/*
 * Maps InputChannelData members to the DataTypeType values of the service schema and back, through
 * the two overrides of EntityMapperTranslator. Each direction covers the same four data kinds
 * (Int8, Int16, Int32 and Float32) one to one, so a round trip returns the starting value. For
 * example, Float32 becomes FLOAT32 and FLOAT32 becomes Float32.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

public class InputChannelDataEnumTranslator : EntityMapperTranslator<InputChannelData, DataTypeType>
{
    #region Constants

    private const string NotDefined = "Unknown input channel data type";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Picks the service value case by case; an unlisted member falls to default and throws
    /// CommunicationTranslatorException with NotDefined.
    /// </summary>
    protected override DataTypeType BusinessToService(IEntityTranslatorService service, InputChannelData value)
    {
        switch (value)
        {
            case InputChannelData.Int8:     return DataTypeType.INT8;
            case InputChannelData.Int16:    return DataTypeType.INT16;
            case InputChannelData.Int32:    return DataTypeType.INT32;
            case InputChannelData.Float32:  return DataTypeType.FLOAT32;
            default:                        throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Inverse of BusinessToService. Any DataTypeType member other than the four listed throws
    /// instead of getting a fallback.
    /// </summary>
    protected override InputChannelData ServiceToBusiness(IEntityTranslatorService service, DataTypeType value)
    {
        switch (value)
        {
            case DataTypeType.INT8:     return InputChannelData.Int8;
            case DataTypeType.INT16:    return InputChannelData.Int16;
            case DataTypeType.INT32:    return InputChannelData.Int32;
            case DataTypeType.FLOAT32:  return InputChannelData.Float32;
            default:                    throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
