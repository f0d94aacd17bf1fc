using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator
{
    /// <summary>
    /// Defines a translator between entity types.
    /// </summary>
    public interface IEntityTranslator
    {
        /// <summary>
        /// Determines whether the source type can be translated into the target type.
        /// </summary>
        /// <typeparam name="TTarget">The target type.</typeparam>
        /// <typeparam name="TSource">The source type.</typeparam>
        /// <returns><c>true</c> if the translation is possible; otherwise, <c>false</c>.</returns>
        bool CanTranslate<TTarget, TSource>();

        /// <summary>
        /// Determines whether the source type can be translated into the target type.
        /// </summary>
        /// <param name="targetType">The target type.</param>
        /// <param name="sourceType">The source type.</param>
        /// <returns><c>true</c> if the translation is possible; otherwise, <c>false</c>.</returns>
        bool CanTranslate(Type targetType, Type sourceType);

        /// <summary>
        /// Translates the source into the target type.
        /// </summary>
        /// <typeparam name="TTarget">The target type.</typeparam>
        /// <param name="service">The translator service.</param>
        /// <param name="source">The source.</param>
        /// <returns>The translated entity.</returns>
        TTarget Translate<TTarget>(IEntityTranslatorService service, object source);

        /// <summary>
        /// Translates the source into the target type.
        /// </summary>
        /// <param name="service">The translator service.</param>
        /// <param name="targetType">The target type.</param>
        /// <param name="source">The source.</param>
        /// <returns>The translated entity.</returns>
        object Translate(IEntityTranslatorService service, Type targetType, object source);
    }
}
