/*
 * Copies a bandpass filter specification's two corner frequencies between the business entity and
 * the V160 service type. HighpassCornerFrequency maps to F_Corner_Highpass, LowpassCornerFrequency
 * maps to F_Corner_Lowpass, and back again. Values pass through unchanged, so a round trip returns
 * the same numbers. Any error is rethrown as a CommunicationTranslatorException that keeps the
 * cause.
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
    /// <item>From the business type <see cref="NhSpecificationBandpass"/></item>
    /// <item>To the service type <see cref="SpecificationTypeBandpass"/></item>
    /// </list>
    /// </summary>
    public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, SpecificationTypeBandpass>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhSpecificationBandpass"/>)}.</exception>
        protected override SpecificationTypeBandpass BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
        {
            // The highpass corner goes to the highpass field and the lowpass corner to the lowpass
            // one. Swapping the pairs would exchange the two edges silently, so corners of 10 and
            // 1000 would arrive as 1000 and 10.
            try
            {
                // Return translated type
                return new SpecificationTypeBandpass
                {
                    F_Corner_Highpass = value.HighpassCornerFrequency,
                    F_Corner_Lowpass = value.LowpassCornerFrequency,
                };
            }
            catch (Exception exception)
            {
                // A null value fails on the first property read and ends up here, wrapped instead
                // of leaving as a bare NullReferenceException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationBandpass)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="SpecificationTypeBandpass"/>)}.</exception>
        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeBandpass value)
        {
            // Mirrors the mapping above field for field, so business to service to business gives
            // back both corners unchanged.
            try
            {
                // Return translated type
                return new NhSpecificationBandpass
                {
                    HighpassCornerFrequency = value.F_Corner_Highpass,
                    LowpassCornerFrequency = value.F_Corner_Lowpass,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationTypeBandpass)}", exception);
            }
        }

        #endregion
    }
}
