/*
 * Maps demodulator specifications between the business and V160 service types by returning a fresh
 * default instance of the target type. The input and the translator service are never read. When
 * this runs as the choice item of a specification, only which kind of filter was chosen is carried
 * across, not any settings.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// This translator translates:
    /// <list type="bullet">
    /// <item>From the business type <see cref="NhSpecificationDemodulator"/></item>
    /// <item>To the service type <see cref="SpecificationTypeDemodulator"/></item>
    /// </list>
    /// </summary>
    public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, SpecificationTypeDemodulator>
    {
        #region Methods

        /// <summary>
        /// There is no try/catch, and the input is never read, so a null value still yields a new
        /// object instead of an error.
        /// </summary>
        protected override SpecificationTypeDemodulator BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
        {
            return new SpecificationTypeDemodulator();
        }

        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeDemodulator value)
        {
            return new NhSpecificationDemodulator();
        }

        #endregion
    }
}
