// Stand-in for the sensor device's search: a search criteria type holds, under the name of an
// entity's property, a criterion with an operator and operands; an entity matches when all
// criteria that are set match its properties.
using System;
using System.Collections;
using System.Linq;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal static class SearchCriteriaFilter
    {
        public static bool Matches(object entity, object criteria)
        {
            foreach (var property in criteria.GetType().GetProperties())
            {
                if (!(property.GetValue(criteria) is SearchCriteria criterion))
                {
                    continue;
                }

                var entityProperty = entity.GetType().GetProperty(property.Name);
                if (entityProperty == null || !Matches(entityProperty.GetValue(entity), criterion))
                {
                    return false;
                }
            }

            return true;
        }

        private static bool Matches(object value, SearchCriteria criterion)
        {
            var operandProperty = criterion.GetType().GetProperty("Operand");
            var operands = (operandProperty?.GetValue(criterion) as IEnumerable)?.Cast<object>().Select(Comparable).ToList();
            if (operands == null || operands.Count == 0)
            {
                return true;
            }

            var actual = Comparable(value);
            int Compare(int i) => Comparer.Default.Compare(actual, operands[i]);
            switch (criterion.Operator)
            {
                case SearchCriteriaOperator.EQUAL:
                case SearchCriteriaOperator.IN:
                    return operands.Any(o => Equals(actual, o));
                case SearchCriteriaOperator.LESS:
                    return Compare(0) < 0;
                case SearchCriteriaOperator.LESS_EQUAL:
                    return Compare(0) <= 0;
                case SearchCriteriaOperator.GREATER:
                    return Compare(0) > 0;
                case SearchCriteriaOperator.GREATER_EQUAL:
                    return Compare(0) >= 0;
                case SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                    return Compare(0) >= 0 && (operands.Count < 2 || Compare(1) <= 0);
                case SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                    return Compare(0) > 0 && (operands.Count < 2 || Compare(1) < 0);
                default:
                    return true;
            }
        }

        /// <summary>
        /// Uuids compare without case, times by their ticks whatever their kind, numbers by value.
        /// </summary>
        private static object Comparable(object value)
        {
            switch (value)
            {
                case string text:
                    return text.ToLowerInvariant();
                case DateTime time:
                    return time.Ticks;
                case null:
                    return null;
                default:
                    return value is IConvertible ? Convert.ToDecimal(value) : value;
            }
        }
    }
}
