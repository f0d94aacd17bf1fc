/*
 * Converts a lowpass filter setting between the business entity NhSpecificationLowpass and the
 * V20250623 service type LowpassType, copying the corner frequency in both directions. Each
 * direction wraps any failure in a CommunicationTranslatorException that names the type being
 * translated from.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, SmartCheckStub.SmartCheckV20250623.LowpassType>
    {
        /// <summary>
        /// Maps CornerFrequency to F_Corner. The service argument is not used because the type has
        /// no nested members that need their own translation.
        /// </summary>
        protected override SmartCheckStub.SmartCheckV20250623.LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
        {
            try
            {
                return new SmartCheckStub.SmartCheckV20250623.LowpassType()
                {
                    F_Corner = value.CornerFrequency
                };
            }
            catch (Exception exception)
            {
                // A null value throws on member access inside the try and is reported here, with
                // the original exception kept as the inner cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationLowpass)), exception);
            }
        }

        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.LowpassType value)
        {
            try
            {
                return new NhSpecificationLowpass()
                {
                    CornerFrequency = value.F_Corner
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.LowpassType)), exception);
            }
        }
    }
}
