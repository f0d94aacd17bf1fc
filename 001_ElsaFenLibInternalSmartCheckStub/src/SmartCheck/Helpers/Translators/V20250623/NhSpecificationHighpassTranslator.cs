/*
 * Maps a highpass specification between NhSpecificationHighpass and HighpassType by copying the
 * corner frequency from CornerFrequency to F_Corner and back. Any failure is wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
    {
        #region IEntityMapperTranslatorBase<NhSpecificationHighpass, HighpassType> Members

        protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
        {
            try
            {
                // The number is copied as it stands, with no unit change or check.
                return new HighpassType(){F_Corner = value.CornerFrequency};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationHighpass)), exception);
            }
        }

        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
        {
            try
            {
                // Reverses the assignment in BusinessToService. Keeping the two in step lets a
                // round trip return the same corner frequency.
                return new NhSpecificationHighpass(){CornerFrequency = value.F_Corner};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(HighpassType)), exception);
            }
        }

        #endregion
    }
}
