/*
 * Growable list of booleans used as a vector operand; elements are only appended and read by
 * index, and Count reports the list length.
 */
using System.Collections.Generic;
using System.Text;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands
{
	public class BooleanOperandVector : OperandVectorBase
	{
		private readonly List<bool> values = new List<bool>();

		public override int Count => values.Count;

		public bool this[int index] => values[index];

		public void Add(bool value)
		{
			values.Add(value);
		}

		public void AddRange(bool[] newValues)
		{
			values?.AddRange(newValues);
		}

		public override string ToString()
		{
			var result = new StringBuilder();

            // Renders the vector as [True; False; True]; an empty vector gives [].
            result.Append("[");

			if (this.values.Count > 0)
				result.Append(this.values[0]);

			for (int i = 1; i < this.values.Count; i++)
                result.Append("; " + this.values[i]);

            result.Append("]");

            return result.ToString();
		}
	}
}
