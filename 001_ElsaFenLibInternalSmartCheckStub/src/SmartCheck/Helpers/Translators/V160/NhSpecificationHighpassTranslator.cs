/*
 * Copies a highpass filter specification's single corner frequency between the business entity's
 * CornerFrequency and the V160 service type's F_Corner. The copy runs in both directions without
 * any conversion. Each method builds a new object and wraps any exception in a
 * CommunicationTranslatorException with the cause as the inner exception.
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
    /// <item>From the business type <see cref="NhSpecificationHighpass"/></item>
    /// <item>To the service type <see cref="SpecificationTypeHighpass"/></item>
    /// </list>
    /// </summary>
    public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, SpecificationTypeHighpass>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhSpecificationHighpass"/>)}.</exception>
        protected override SpecificationTypeHighpass BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
        {
            // The value is copied as-is, so a corner of 500 on the business side is 500 in
            // F_Corner. A null value fails on the property read and is wrapped by the catch below.
            try
            {
                // Return translated type
                return new SpecificationTypeHighpass
                {
                    F_Corner = value.CornerFrequency,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationHighpass)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="SpecificationTypeHighpass"/>)}.</exception>
        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeHighpass value)
        {
            // This is the exact mirror of the mapping above, so a round trip returns the same
            // corner frequency.
            try
            {
                // Return translated type
                return new NhSpecificationHighpass
                {
                    CornerFrequency = value.F_Corner,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationTypeHighpass)}", exception);
            }
        }

        #endregion
    }
}
