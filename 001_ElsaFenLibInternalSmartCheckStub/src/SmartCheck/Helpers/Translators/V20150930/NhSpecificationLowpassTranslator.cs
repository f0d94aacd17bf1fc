/*
 * Maps a lowpass specification between NhSpecificationLowpass and LowpassType. The only value is
 * the corner frequency, which is copied in each direction. Failures are rethrown as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhSpecificationLowpassTranslator</summary>
    public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, LowpassType>
    {
        /// <inheritdoc />
        protected override LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
        {
            try
            {
                // CornerFrequency becomes F_Corner. NhSpecificationTranslator uses this when a
                // specification's Item is a lowpass.
                return new LowpassType
                {F_Corner = value.CornerFrequency};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationLowpass)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, LowpassType value)
        {
            try
            {
                // F_Corner becomes CornerFrequency again. NhSpecificationTranslator reaches this
                // path for a LowpassType item.
                return new NhSpecificationLowpass
                {CornerFrequency = value.F_Corner};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LowpassType)}", e);
            }
        }
    }
}
