using System;
using System.Collections;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.NhEntities;

namespace ElsaFen.LibInternal.Basics.NhContainer
{
    /// <summary>
    /// Transports the informationen to build an expression for a NHibernate Criteria
    /// </summary>
    public class NhRelationalObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="NhRelationalObject"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        public NhRelationalObject(string propertyName, object value)
        {
            // Any IList value, such as an array or a List<T>, gets In; everything else gets Eq. A
            // string is not an IList, so a string gets Eq.
            PropertyName = propertyName;
            Value = value;
            Operator = value is IList ? SqlRelationalOperator.In : SqlRelationalOperator.Eq;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NhRelationalObject"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <param name="op">The operator.</param>
        public NhRelationalObject(string propertyName, object value, SqlRelationalOperator op)
        {
            PropertyName = propertyName; 
            Value = value; 
            Operator = op;
        }



        /// <summary>
        /// Gets or sets the name of the property for which the relation ship is defined.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName { get; set; }

        /// <summary>
        /// Gets or sets the value to compare against.
        /// </summary>
        /// <value>The value.</value>
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>The operator.</value>
        public SqlRelationalOperator Operator { get; set; }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Any non-NhRelationalObject, including null, falls back to reference equality and
            // therefore compares unequal.
            if (!(obj is NhRelationalObject other))
            {
                return base.Equals(obj);
            }

            return Equals(other);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode" /> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash combines the same three fields that Equals compares, keeping equal objects
            // hash-equal. The multiplication by 397 may overflow and relies on the default
            // unchecked wrap.
            int result = PropertyName != null ? PropertyName.GetHashCode() : 0;
            result = (result * 397) ^ (Value != null ? Value.GetHashCode() : 0);
            return (result * 397) ^ (int)Operator;
        }

        /// <summary>
        /// other must be non-null; the caller has already checked the type. A list Value compares
        /// with object.Equals, so two distinct lists with the same contents are not equal.
        /// </summary>
        protected bool Equals(NhRelationalObject other)
        {
            return string.Equals(PropertyName, other.PropertyName)
                   && object.Equals(Value, other.Value)
                   && Operator == other.Operator;
        }
    }

    /// <summary>
    /// This carries only a Guid so it can be passed wherever an ICurrentUuidSearchable is expected.
    /// </summary>
    public class NhTrendDataGuidContainer : ICurrentUuidSearchable
    {
        public Guid CurrentUuid { get; set; }
    }
}
