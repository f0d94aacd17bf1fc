/*
 * Copies a lowpass filter specification's single corner frequency between the business entity's
 * CornerFrequency and the V160 service type's F_Corner. It works in both directions and performs
 * no conversion. Each method creates a new target object, and any exception becomes a
 * CommunicationTranslatorException that keeps the cause as its inner exception.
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
    /// <item>From the business type <see cref="NhSpecificationLowpass"/></item>
    /// <item>To the service type <see cref="SpecificationTypeLowpass"/></item>
    /// </list>
    /// </summary>
    public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, SpecificationTypeLowpass>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhSpecificationLowpass"/>)}.</exception>
        protected override SpecificationTypeLowpass BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
        {
            // F_Corner takes the business value unchanged, so 200 stays 200. A null value throws
            // on the read and is wrapped by the catch below.
            try
            {
                // Return translated type
                return new SpecificationTypeLowpass
                {
                    F_Corner = value.CornerFrequency,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationLowpass)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="SpecificationTypeLowpass"/>)}.</exception>
        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeLowpass value)
        {
            // Mirrors the mapping above, so the corner frequency survives a round trip exactly.
            try
            {
                // Return translated type
                return new NhSpecificationLowpass
                {
                    CornerFrequency = value.F_Corner,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationTypeLowpass)}", exception);
            }
        }

        #endregion
    }
}
