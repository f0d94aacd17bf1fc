/*
 * Maps register data types between the business MitsubishiRegisterData enumeration and the service
 * MitsubishiRegisterDataType, using the two conversion overrides of EntityMapperTranslator. Five
 * types (Int, Word, Dint, Dword and Real) pair with the upper-case service members in both
 * directions, so Dword becomes DWORD and returns as Dword. Any value outside those five throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

/// <summary>
/// Mitsubishi Register dataType EnumTranslator
/// </summary>
public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
{
    #region Constants

    private const string NotDefined = "Not defined priority";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Int and Word, and likewise Dint and Dword, are separate cases with separate service members,
    /// so each keeps its identity through the translation. Unlisted values throw.
    /// </summary>
    protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
    {
        switch (value)
        {
            case MitsubishiRegisterData.Int: return MitsubishiRegisterDataType.INT;
            case MitsubishiRegisterData.Word: return MitsubishiRegisterDataType.WORD;
            case MitsubishiRegisterData.Dint: return MitsubishiRegisterDataType.DINT;
            case MitsubishiRegisterData.Dword: return MitsubishiRegisterDataType.DWORD;
            // Real is the only listed non-integer name; it pairs with REAL like the others, by
            // explicit case.
            case MitsubishiRegisterData.Real: return MitsubishiRegisterDataType.REAL;
            default: throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Inverse of BusinessToService. Both switches must list the same five pairs, or a value sent
    /// out could not be read back.
    /// </summary>
    protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
    {
        switch (value)
        {
            case MitsubishiRegisterDataType.INT: return MitsubishiRegisterData.Int;
            case MitsubishiRegisterDataType.WORD: return MitsubishiRegisterData.Word;
            case MitsubishiRegisterDataType.DINT: return MitsubishiRegisterData.Dint;
            case MitsubishiRegisterDataType.DWORD: return MitsubishiRegisterData.Dword;
            case MitsubishiRegisterDataType.REAL: return MitsubishiRegisterData.Real;
            default: throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
