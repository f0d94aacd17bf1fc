using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using PROFINETTypeDataType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.PROFINETTypeDataType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="Basics.Enumerations.ProfiNetData"/> enumeration
    /// </summary>
    public class ProfiNetDataEnumTranslator : EntityMapperTranslator<Basics.Enumerations.ProfiNetData, PROFINETTypeDataType>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined profinet data";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override PROFINETTypeDataType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.ProfiNetData value)
        {
            // Only FLOAT is mapped, so any other business value is rejected here rather than sent
            // to the device with a guessed meaning.
            switch (value)
            {
                // Each case must have its mirror in ServiceToBusiness; adding a member on one side
                // only makes round trips fail with a translation error.
                case Basics.Enumerations.ProfiNetData.Float:
                    return PROFINETTypeDataType.FLOAT;
                default:
                    // Unmapped values, including out-of-range integers cast to the enum, end up
                    // here as a CommunicationTranslatorException.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override Basics.Enumerations.ProfiNetData ServiceToBusiness(IEntityTranslatorService service, PROFINETTypeDataType value)
        {
            // The inverse of BusinessToService; a contract value with no business counterpart
            // throws instead of falling back to a default.
            switch (value)
            {
                case PROFINETTypeDataType.FLOAT:
                    return Basics.Enumerations.ProfiNetData.Float;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
