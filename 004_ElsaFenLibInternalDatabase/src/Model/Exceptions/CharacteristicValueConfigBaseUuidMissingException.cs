using System;

namespace ElsaFen.LibInternal.Database.Model.Exceptions
{
    /// <summary>
    /// Exception occurring when the configuration characteristics base uuid is null.
    /// </summary>
    [Serializable]
    public class CharacteristicValueConfigBaseUuidMissingException : Exception
    {
        /// <summary>
        /// Constructor of the exception.
        /// </summary>
        public CharacteristicValueConfigBaseUuidMissingException()
        {
        }
    }
}
