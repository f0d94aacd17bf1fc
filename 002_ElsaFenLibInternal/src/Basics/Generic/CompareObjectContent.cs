using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ElsaFen.LibInternal.Basics.Generic
{
    /// <summary>
    /// Compares two objects by content: values of simple types by value, lists item by item and
    /// other objects property by property. Each difference found is noted in
    /// <see cref="Differences"/> with the path of the property where it is.
    /// </summary>
    public class CompareObjectContent
    {
        #region Fields

        /// <summary>
        /// The pairs of objects under comparison, so that a reference back to an object being
        /// compared ends the descent.
        /// </summary>
        private readonly HashSet<Tuple<object, object>> visited = new HashSet<Tuple<object, object>>(new ReferencePairComparer());

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets whether objects of different types are compared by their common
        /// properties; otherwise a different type is a difference.
        /// </summary>
        public bool AllowDifferentClassTypes { get; set; }

        /// <summary>
        /// Gets or sets whether objects that <see cref="IsExternalCompareType"/> accepts are
        /// compared by <see cref="CompareExternalType"/>, below the compared objects themselves.
        /// </summary>
        public bool UseExternalCompare { get; set; }

        /// <summary>
        /// Gets the differences found by the last comparison.
        /// </summary>
        public List<string> Differences { get; } = new List<string>();

        /// <summary>
        /// Gets the names of the properties that are not compared.
        /// </summary>
        public List<string> ElementsToIgnore { get; } = new List<string>();

        /// <summary>
        /// Gets the names of the text properties that are compared without regard to case.
        /// </summary>
        public List<string> ElementsToIgnoreCase { get; } = new List<string>();

        #endregion

        #region Methods

        /// <summary>
        /// Compares two objects.
        /// </summary>
        /// <returns><c>true</c> when no difference was found.</returns>
        public bool Compare(object object1, object object2)
        {
            Differences.Clear();
            visited.Clear();
            CompareObjects(object1, object2, string.Empty, false);
            return Differences.Count == 0;
        }

        /// <summary>
        /// Gets the public readable instance properties of a type that take no index.
        /// </summary>
        protected static IEnumerable<PropertyInfo> GetPropertyInfo(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.CanRead && p.GetIndexParameters().Length == 0);
        }

        /// <summary>
        /// Tells whether two objects are compared by <see cref="CompareExternalType"/>.
        /// </summary>
        protected virtual bool IsExternalCompareType(object object1, object object2)
        {
            return false;
        }

        /// <summary>
        /// Compares two objects in a way of their own and notes the differences.
        /// </summary>
        /// <param name="object1">The first object.</param>
        /// <param name="object2">The second object.</param>
        /// <param name="breadCrumb">The path of the objects below the compared ones.</param>
        protected virtual void CompareExternalType(object object1, object object2, string breadCrumb)
        {
        }

        private static bool IsSimpleType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                   || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan)
                   || type == typeof(Guid) || type == typeof(Version);
        }

        private void CompareObjects(object object1, object object2, string breadCrumb, bool ignoreCase)
        {
            if (object1 == null || object2 == null)
            {
                if (!ReferenceEquals(object1, object2))
                {
                    Differences.Add($"object1{breadCrumb} != object2{breadCrumb} ({object1},{object2})");
                }

                return;
            }

            var type1 = object1.GetType();
            var type2 = object2.GetType();
            if (type1 != type2 && !AllowDifferentClassTypes)
            {
                Differences.Add($"object1{breadCrumb} is a {type1.Name}, object2{breadCrumb} a {type2.Name}");
                return;
            }

            if (IsSimpleType(type1) || IsSimpleType(type2))
            {
                var equal = ignoreCase && object1 is string text1 && object2 is string text2
                    ? string.Equals(text1, text2, StringComparison.OrdinalIgnoreCase)
                    : object1.Equals(object2);
                if (!equal)
                {
                    Differences.Add($"object1{breadCrumb} != object2{breadCrumb} ({object1},{object2})");
                }

                return;
            }

            if (breadCrumb.Length > 0 && UseExternalCompare && IsExternalCompareType(object1, object2))
            {
                CompareExternalType(object1, object2, breadCrumb);
                return;
            }

            if (!visited.Add(Tuple.Create(object1, object2)))
            {
                return;
            }

            if (object1 is IEnumerable list1 && object2 is IEnumerable list2)
            {
                var items1 = list1.Cast<object>().ToList();
                var items2 = list2.Cast<object>().ToList();
                if (items1.Count != items2.Count)
                {
                    Differences.Add($"object1{breadCrumb}.Count != object2{breadCrumb}.Count ({items1.Count},{items2.Count})");
                    return;
                }

                for (var i = 0; i < items1.Count; i++)
                {
                    CompareObjects(items1[i], items2[i], $"{breadCrumb}[{i}]", ignoreCase);
                }

                return;
            }

            var properties2 = GetPropertyInfo(type2).ToDictionary(p => p.Name, p => p, StringComparer.Ordinal);
            foreach (var property in GetPropertyInfo(type1).Where(p => !ElementsToIgnore.Contains(p.Name)))
            {
                if (!properties2.TryGetValue(property.Name, out var property2))
                {
                    continue;
                }

                CompareObjects(property.GetValue(object1, null), property2.GetValue(object2, null),
                               breadCrumb + "." + property.Name, ElementsToIgnoreCase.Contains(property.Name));
            }
        }

        #endregion

        #region Nested types

        private sealed class ReferencePairComparer : IEqualityComparer<Tuple<object, object>>
        {
            public bool Equals(Tuple<object, object> x, Tuple<object, object> y)
            {
                return ReferenceEquals(x?.Item1, y?.Item1) && ReferenceEquals(x?.Item2, y?.Item2);
            }

            public int GetHashCode(Tuple<object, object> obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj.Item1) * 31
                       + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj.Item2);
            }
        }

        #endregion
    }
}
