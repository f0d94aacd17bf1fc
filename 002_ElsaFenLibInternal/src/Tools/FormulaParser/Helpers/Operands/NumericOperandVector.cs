/*
 * Mutable list of doubles used as a vector operand, filled by the constructor, Add or AddRange,
 * and read or overwritten by index.
 */
using System.Collections.Generic;
using System.Text;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands
{
	/// <summary>
	/// Describes a vector of double.
	/// </summary>
	public class NumericOperandVector : OperandVectorBase
	{
		private readonly List<double> values = new List<double>();

		public NumericOperandVector(IEnumerable<double> vector)
		{
			// Copies the elements of the given sequence; a null sequence makes List.AddRange throw
			// ArgumentNullException.
			this.values.AddRange(vector);
		}
		#region Constructor(s)

		public NumericOperandVector()
		{
		}

		#endregion Constructor(s)

		#region Properties.Public			

		public override int Count => values.Count;

		/// <summary>
		/// Returns a new array on each call, so changing that array leaves the vector untouched.
		/// </summary>
		public double[] Values => values.ToArray();

		public double this[int index]
		{
			get => values[index];
			set => values[index] = value;
		}

		#endregion Properties.Public

		#region Methods.Public
		public void Add(double value)
		{
			values.Add(value);
		}

		public void AddRange(double[] newValues)
		{
			values?.AddRange(newValues);
		}

		public void Clear()
		{
			values.Clear();
		}

		public override string ToString()
		{
			var result = new StringBuilder();

            // Elements are formatted with the current culture, unlike NumericOperand, so 1.5 may
            // print as 1,5 under some cultures; an empty vector gives [].
            result.Append("[");

			if (this.values.Count > 0)
				result.Append(this.values[0]);

			for (int i = 1; i < this.values.Count; i++)
                result.Append("; " + this.values[i]);

            result.Append("]");

            return result.ToString();
		}

		#endregion Methods.Public
	}
}
