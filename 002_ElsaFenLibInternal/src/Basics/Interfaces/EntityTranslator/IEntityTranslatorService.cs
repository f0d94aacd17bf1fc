using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator
{
    /// <summary>
    /// Defines a service managing entity translators.
    /// </summary>
    public interface IEntityTranslatorService
    {
        /// <summary>
        /// Determines whether the source type can be translated into the target type.
        /// </summary>
        /// <param name="targetType">The target type.</param>
        /// <param name="sourceType">The source type.</param>
        /// <returns><c>true</c> if the translation is possible; otherwise, <c>false</c>.</returns>
        bool CanTranslate(Type targetType, Type sourceType);

        /// <summary>
        /// Determines whether the source type can be translated into the target type.
        /// </summary>
        /// <typeparam name="TTarget">The target type.</typeparam>
        /// <typeparam name="TSource">The source type.</typeparam>
        /// <returns><c>true</c> if the translation is possible; otherwise, <c>false</c>.</returns>
        bool CanTranslate<TTarget, TSource>();

        /// <summary>
        /// Translates the source into the target type.
        /// </summary>
        /// <param name="targetType">The target type.</param>
        /// <param name="source">The source.</param>
        /// <returns>The translated entity.</returns>
        object Translate(Type targetType, object source);

        /// <summary>
        /// Translates the source into the target type.
        /// </summary>
        /// <typeparam name="TTarget">The target type.</typeparam>
        /// <param name="source">The source.</param>
        /// <returns>The translated entity.</returns>
        TTarget Translate<TTarget>(object source);

        /// <summary>
        /// Registers an entity translator.
        /// </summary>
        /// <param name="translator">The translator.</param>
        void RegisterEntityTranslator(IEntityTranslator translator);

        /// <summary>
        /// Removes an entity translator.
        /// </summary>
        /// <param name="translator">The translator.</param>
        void RemoveEntityTranslator(IEntityTranslator translator);
    }
}
