using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator for <see cref="NhVersionInfo"/>.
    /// </summary>
    public class NhVersionInfoTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhVersionInfo, LibInternal.SmartCheckStub.SmartCheckV20200825.VersionInfoType>
    {
        /// <summary>
        /// Converts business to service object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <typeparamref name="TServiceEntity"/>.
        /// </returns>
        protected override LibInternal.SmartCheckStub.SmartCheckV20200825.VersionInfoType BusinessToService(
            IEntityTranslatorService service, NhVersionInfo value)
        {
            // Only the three text fields exist on this type, and any failure is wrapped the same
            // way as in the other translators.
            try
            {
                // The strings are copied by reference. Nulls pass through unchanged in both
                // directions.
                return new LibInternal.SmartCheckStub.SmartCheckV20200825.VersionInfoType
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhVersionInfo)), ex);
            }
        }

        /// <summary>
        /// Converts service to business object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use.</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <c>BusinessEntity</c>.
        /// </returns>
        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20200825.VersionInfoType value)
        {
            try
            {
                // This is the mirror of BusinessToService, so a round trip preserves Comment, Name
                // and Value.
                return new NhVersionInfo
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV20200825.VersionInfoType)), ex);
            }
        }
    }
}
