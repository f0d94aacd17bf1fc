using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    /// Type for the XMl version to import a communication
    /// </summary>
    public enum ImportDataType {
        /// <summary>
        /// Explicit numbers keep stored values stable; zero is the default and means no import type
        /// was given.
        /// </summary>
        NotDefined = 0,
        Export = 1,
        SmartUtility = 2,
        Communication = 3,
        AdditionalInfoUpdate = 4,
        SmartCheck = 5,
        SmartCheckEmail = 6,

        /// <summary>
        /// Every kind of data of a container.
        /// </summary>
        All = 7,
    }
}
