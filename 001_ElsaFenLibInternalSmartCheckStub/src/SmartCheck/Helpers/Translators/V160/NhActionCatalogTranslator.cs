namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities;
    using SmartCheckV160;

    /// <summary>
    /// ДЛЯ:
    ///  Переводчик для каталогов действий <seealso cref="NhActionCatalog" /> в/из его представления сервиса <seealso cref="ActionCatalogType" />.
    /// </summary>
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        /// <summary> Перевод объекта в представление сервиса. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Каталог действий представления сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> An exception in the translation. </exception>
        protected override ActionCatalogType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhActionCatalog value)
        {
            // Any failure here is wrapped in CommunicationTranslatorException with the inner
            // exception kept. This includes a null value, which causes a NullReferenceException.
            try
            {
                // The Guid is sent as its default string form (hyphenated, lowercase hexadecimal).
                // Name is copied unchanged.
                return new ActionCatalogType { CurrentUuid = value.CurrentUuid.ToString(), Name = value.Name };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhActionCatalog)), ex);
            }
        }

        /// <summary> Перевод объекта из представления сервиса. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Каталог действий бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> An exception in the translation. </exception>
        [SuppressMessage("Style", "IDE0017:Simplify object initialization", Justification = "It is more convenient")]
        protected override NhActionCatalog ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ActionCatalogType value)
        {
            try
            {
                // new Guid throws on a null or badly formed CurrentUuid string. The catch below
                // wraps that failure.
                NhActionCatalog ret = new NhActionCatalog();
                ret.CurrentUuid = new Guid(value.CurrentUuid);
                ret.Name = value.Name;
                return ret;
            }
            catch (Exception ex)
            {
                // The message names the service type, so callers can tell which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ActionCatalogType)), ex);
            }
        }
    }
}
