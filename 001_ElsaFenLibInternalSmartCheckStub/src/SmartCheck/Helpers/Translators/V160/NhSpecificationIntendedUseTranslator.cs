/*
 * Moves the three optional intended-use settings, Demodulation, DigitalInput and Raw, between the
 * business entity and the V160 service type. The business entity holds them as nullable values;
 * the service type holds each as a value plus a Specified flag. Both absence and presence survive
 * a round trip: null becomes default with the flag false, then comes back as null. Errors are
 * wrapped in CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// This translator translates:
    /// <list type="bullet">
    /// <item>From the business type <see cref="NhSpecificationIntendedUse"/></item>
    /// <item>To the service type <see cref="SpecificationTypeIntendedUse"/></item>
    /// </list>
    /// </summary>
    public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, SpecificationTypeIntendedUse>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhSpecificationIntendedUse"/>)}.</exception>
        protected override SpecificationTypeIntendedUse BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
        {
            // For each setting, `?? default` fills the value with its type's default when the
            // setting is absent, and the flag records whether it was present. For example, a null
            // Raw gives Raw default and RawSpecified false, while a present Raw v gives v and
            // true.
            try
            {
                // Return translated type
                return new SpecificationTypeIntendedUse
                {
                    Demodulation = value.Demodulation ?? default,
                    DemodulationSpecified = value.Demodulation.HasValue,
                    DigitalInput = value.DigitalInput ?? default,
                    DigitalInputSpecified = value.DigitalInput.HasValue,
                    Raw = value.Raw ?? default,
                    RawSpecified = value.Raw.HasValue,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationIntendedUse)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="SpecificationTypeIntendedUse"/>)}.</exception>
        protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeIntendedUse value)
        {
            // Because `is var` always matches, each setting is null exactly when its flag is
            // false, whatever value the service side holds. A value that is set but has its flag
            // left false is therefore dropped.
            try
            {
                // Return translated type
                return new NhSpecificationIntendedUse
                {
                    Demodulation = value.DemodulationSpecified && value.Demodulation is var demodulation ? demodulation : null,
                    DigitalInput = value.DigitalInputSpecified && value.DigitalInput is var digitalInput ? digitalInput : null,
                    Raw = value.RawSpecified && value.Raw is var raw ? raw : null,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationTypeIntendedUse)}", exception);
            }
        }

        #endregion
    }
}
