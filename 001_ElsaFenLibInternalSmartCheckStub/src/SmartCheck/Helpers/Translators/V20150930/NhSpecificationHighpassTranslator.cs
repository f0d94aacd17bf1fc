/*
 * Maps a highpass specification between NhSpecificationHighpass and HighpassType. The object has a
 * single value, its corner frequency, which is copied in each direction. Exceptions are wrapped in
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

    /// <summary>NhSpecificationHighpassTranslator</summary>
    public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
    {
        /// <inheritdoc />
        protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
        {
            try
            {
                // The business CornerFrequency becomes the service field F_Corner.
                // NhSpecificationTranslator calls this when a specification's Item is a highpass.
                return new HighpassType
                {F_Corner = value.CornerFrequency};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationHighpass)}", e);
            }        }

        /// <inheritdoc />
        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
        {
            try
            {
                // F_Corner becomes CornerFrequency again. NhSpecificationTranslator reaches this
                // path for a HighpassType item.
                return new NhSpecificationHighpass
                {CornerFrequency = value.F_Corner};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(HighpassType)}", e);
            }        }
    }
}
