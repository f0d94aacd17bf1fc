using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.Tools.EntityTranslator.Services
{
    /// <summary>
    /// Holds the registered entity translators and translates an entity with the first one that
    /// can translate its type into the target type. Arrays (of one or more ranks) and lists are
    /// translated item by item.
    /// </summary>
    public class EntityTranslatorService : IEntityTranslatorService
    {
        #region Fields

        private readonly List<IEntityTranslator> translators = new List<IEntityTranslator>();

        /// <summary>
        /// The translator found for a pair of target and source type; null when none can.
        /// </summary>
        private readonly ConcurrentDictionary<Tuple<Type, Type>, IEntityTranslator> translatorCache =
            new ConcurrentDictionary<Tuple<Type, Type>, IEntityTranslator>();

        #endregion

        #region Methods

        /// <inheritdoc />
        public bool CanTranslate(Type targetType, Type sourceType)
        {
            if (targetType == null || sourceType == null)
            {
                return false;
            }

            if (FindTranslator(targetType, sourceType) != null)
            {
                return true;
            }

            var targetElementType = GetElementType(targetType, out var containerType);
            var sourceElementType = GetElementType(sourceType, out _);
            return containerType != ContainerType.NoContainer && sourceElementType != null
                   && CanTranslate(targetElementType, sourceElementType);
        }

        /// <inheritdoc />
        public bool CanTranslate<TTarget, TSource>()
        {
            return CanTranslate(typeof(TTarget), typeof(TSource));
        }

        /// <inheritdoc />
        /// <exception cref="EntityTranslatorException">No registered translator can translate the
        /// source into the target type.</exception>
        public object Translate(Type targetType, object source)
        {
            if (targetType == null)
            {
                throw new ArgumentNullException(nameof(targetType));
            }

            if (source == null)
            {
                return targetType.IsValueType ? Activator.CreateInstance(targetType) : null;
            }

            var translator = FindTranslator(targetType, source.GetType());
            if (translator != null)
            {
                return translator.Translate(this, targetType, source);
            }

            var elementType = GetElementType(targetType, out var containerType);
            if (containerType == ContainerType.NoContainer || !(source is IEnumerable items) || source is string)
            {
                throw new EntityTranslatorException(
                    $"No translator is registered to translate {source.GetType()} into {targetType}.");
            }

            switch (containerType)
            {
                case ContainerType.SingleRankArray:
                    var translated = items.Cast<object>().Select(item => Translate(elementType, item)).ToList();
                    var array = Array.CreateInstance(elementType, translated.Count);
                    for (var i = 0; i < translated.Count; i++)
                    {
                        array.SetValue(translated[i], i);
                    }

                    return array;

                case ContainerType.MultiRankArray:
                    return TranslateMultiRankArray(targetType, elementType, source);

                default:
                    var list = (IList)Activator.CreateInstance(targetType);
                    foreach (var item in items)
                    {
                        list.Add(Translate(elementType, item));
                    }

                    return list;
            }
        }

        /// <inheritdoc />
        public TTarget Translate<TTarget>(object source)
        {
            return (TTarget)Translate(typeof(TTarget), source);
        }

        /// <inheritdoc />
        public void RegisterEntityTranslator(IEntityTranslator translator)
        {
            if (translator == null)
            {
                throw new ArgumentNullException(nameof(translator));
            }

            lock (translators)
            {
                translators.Add(translator);
                translatorCache.Clear();
            }
        }

        /// <inheritdoc />
        public void RemoveEntityTranslator(IEntityTranslator translator)
        {
            lock (translators)
            {
                translators.Remove(translator);
                translatorCache.Clear();
            }
        }

        private IEntityTranslator FindTranslator(Type targetType, Type sourceType)
        {
            var key = Tuple.Create(targetType, sourceType);
            if (translatorCache.TryGetValue(key, out var cached))
            {
                return cached;
            }

            lock (translators)
            {
                var translator = translators.FirstOrDefault(t => t.CanTranslate(targetType, sourceType));
                translatorCache[key] = translator;
                return translator;
            }
        }

        /// <summary>
        /// Gets the item type of an array or of a List&lt;T&gt; (or a class derived from it), and
        /// which kind of container the type is; null and NoContainer for any other type.
        /// </summary>
        private static Type GetElementType(Type type, out ContainerType containerType)
        {
            if (type.IsArray)
            {
                containerType = type.GetArrayRank() == 1 ? ContainerType.SingleRankArray : ContainerType.MultiRankArray;
                return type.GetElementType();
            }

            for (var t = type; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                {
                    containerType = ContainerType.GenericList;
                    return t.GetGenericArguments()[0];
                }
            }

            containerType = ContainerType.NoContainer;
            return null;
        }

        /// <summary>
        /// Translates an array of two or more ranks into one of the same lengths.
        /// </summary>
        private object TranslateMultiRankArray(Type targetType, Type elementType, object source)
        {
            if (!(source is Array sourceArray) || sourceArray.Rank != targetType.GetArrayRank())
            {
                throw new EntityTranslatorException(
                    $"{source.GetType()} cannot be translated into {targetType}: the ranks differ.");
            }

            var lengths = Enumerable.Range(0, sourceArray.Rank).Select(sourceArray.GetLength).ToArray();
            var target = Array.CreateInstance(elementType, lengths);
            var index = new int[lengths.Length];
            for (var n = 0; n < sourceArray.Length; n++)
            {
                // Counts the index up like an odometer, last rank fastest.
                var rest = n;
                for (var r = lengths.Length - 1; r >= 0; r--)
                {
                    index[r] = rest % lengths[r];
                    rest /= lengths[r];
                }

                target.SetValue(Translate(elementType, sourceArray.GetValue(index)), index);
            }

            return target;
        }

        #endregion
    }
}
