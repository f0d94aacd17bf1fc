/*
 * Maps a low-pass filter specification between the business entity and the service type. Each
 * direction copies only the corner frequency. Any failure is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhSpecificationLowpassTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhSpecificationLowpass, LowpassType>
    {
        #region Overrides of EntityMapperTranslator

        /// <summary>
        /// Builds the service-side low-pass type from the business entity's corner frequency. If
        /// value is null, the property read throws, and that error is wrapped by the catch below.
        /// </summary>
        protected override LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
        {
            try
            {
                return new LowpassType
                {
                    F_Corner = value.CornerFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhSpecificationLowpass)), ex);
            }
        }

        /// <summary>
        /// Does the reverse of BusinessToService, copying F_Corner into CornerFrequency. Errors are
        /// wrapped the same way, naming LowpassType.
        /// </summary>
        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, LowpassType value)
        {
            try
            {
                return new NhSpecificationLowpass
                {
                    CornerFrequency = value.F_Corner
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(LowpassType)), ex);
            }
        }

        #endregion
    }
}
