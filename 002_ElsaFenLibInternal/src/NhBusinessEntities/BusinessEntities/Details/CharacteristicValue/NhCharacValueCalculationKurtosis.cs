using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    ///     Subtype of <see cref="NhCharacteristicValueDetails"/>
    ///     to store information regarding the calculation settings of kurtosis on the lasa master.
    /// </summary>
    public class NhCharacValueCalculationKurtosis
    {
    }
}
