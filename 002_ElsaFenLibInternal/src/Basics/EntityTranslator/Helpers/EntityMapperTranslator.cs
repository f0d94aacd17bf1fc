using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.Basics.EntityTranslator.Helpers
{
    /// <summary>
    /// Translates between a business entity and a service entity in both directions. A subclass
    /// writes the two mappings; the service picks the translator by the target and source types.
    /// </summary>
    /// <typeparam name="TBusiness">The business entity type.</typeparam>
    /// <typeparam name="TService">The service entity type.</typeparam>
    public abstract class EntityMapperTranslator<TBusiness, TService> : IEntityTranslator
    {
        #region Methods

        /// <inheritdoc />
        public bool CanTranslate<TTarget, TSource>()
        {
            return CanTranslate(typeof(TTarget), typeof(TSource));
        }

        /// <inheritdoc />
        public bool CanTranslate(Type targetType, Type sourceType)
        {
            return (targetType == typeof(TService) && sourceType == typeof(TBusiness))
                   || (targetType == typeof(TBusiness) && sourceType == typeof(TService));
        }

        /// <inheritdoc />
        public TTarget Translate<TTarget>(IEntityTranslatorService service, object source)
        {
            return (TTarget)Translate(service, typeof(TTarget), source);
        }

        /// <inheritdoc />
        /// <exception cref="EntityTranslatorException">The target type is neither of this
        /// translator's types.</exception>
        public object Translate(IEntityTranslatorService service, Type targetType, object source)
        {
            if (targetType == typeof(TService))
            {
                return BusinessToService(service, (TBusiness)source);
            }

            if (targetType == typeof(TBusiness))
            {
                return ServiceToBusiness(service, (TService)source);
            }

            throw new EntityTranslatorException(
                $"{GetType().Name} cannot translate into {targetType}; it translates between {typeof(TBusiness)} and {typeof(TService)}.");
        }

        /// <summary>
        /// Translates a business entity into the service entity.
        /// </summary>
        /// <param name="service">The translator service, for translating nested entities.</param>
        /// <param name="value">The business entity.</param>
        /// <returns>The service entity.</returns>
        protected abstract TService BusinessToService(IEntityTranslatorService service, TBusiness value);

        /// <summary>
        /// Translates a service entity into the business entity.
        /// </summary>
        /// <param name="service">The translator service, for translating nested entities.</param>
        /// <param name="value">The service entity.</param>
        /// <returns>The business entity.</returns>
        protected abstract TBusiness ServiceToBusiness(IEntityTranslatorService service, TService value);

        #endregion
    }
}
