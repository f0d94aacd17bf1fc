using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="NhPt"/> enumeration
    /// </summary>
    public class PtEnumTranslator : EntityMapperTranslator<NhPt, PtType>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined PT element";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override PtType BusinessToService(IEntityTranslatorService service, NhPt value)
        {
            // Only PT100 and PT1000 exist on both sides; any other element type is rejected in
            // both directions.
            switch (value)
            {
                case NhPt.Pt100:
                    return PtType.PT100;
                case NhPt.Pt1000:
                    return PtType.PT1000;
                default:
                    // Out-of-range values cast to NhPt land here and throw rather than being
                    // mapped to a default element.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override NhPt ServiceToBusiness(IEntityTranslatorService service, PtType value)
        {
            // Mirrors BusinessToService, so a temperature element read from the device converts
            // back to the same business value.
            switch (value)
            {
                case PtType.PT100:
                    return NhPt.Pt100;
                case PtType.PT1000:
                    return NhPt.Pt1000;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
