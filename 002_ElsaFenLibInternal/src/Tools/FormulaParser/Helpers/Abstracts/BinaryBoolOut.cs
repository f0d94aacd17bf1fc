/*
 * Base for two-argument operators that produce booleans. Calculate checks for exactly two
 * operands, then picks the comparison by operand kinds: any mix of NumericOperand and
 * NumericOperandVector goes to DoubleInBoolOut, and any mix of BooleanOperand and
 * BooleanOperandVector goes to BoolInBoolOut. The matching CalcBoolResult overload then applies
 * that function per element. A scalar paired with a vector is compared with each element, and two
 * vectors are compared pairwise. Subclasses override only the per-element function they support,
 * and the other keeps its default of false.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
	public abstract class BinaryBoolOut : OperatorBase
	{
		public override OperandBase Calculate(List<OperandBase> operands)
		{
			// A null list or fewer than two operands gives MissingArguments; more than two gives
			// TooManyArguments.
			if (operands == null || operands.Count < 2)
				throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
			else
			{
				if (operands.Count > 2)
					throw new FormulaParserException(FormulaParserExceptionReasons.TooManyArguments);
			}

			OperandBase opResult;
			// The four numeric shape pairs and the four boolean shape pairs each route to one
			// CalcBoolResult overload; a numeric operand paired with a boolean one, or any other
			// operand type, falls through to ParametersMismatch.
			if (operands[0] is NumericOperand && operands[1] is NumericOperand)
			{
				opResult = CalcBoolResult(operands, this.DoubleInBoolOut);
			}
			else if (operands[0] is NumericOperand && operands[1] is NumericOperandVector)
			{
				opResult = CalcBoolResult(operands, this.DoubleInBoolOut);
			}
			else if (operands[0] is NumericOperandVector && operands[1] is NumericOperand)
			{
				opResult = CalcBoolResult(operands, this.DoubleInBoolOut);
			}
			else if (operands[0] is NumericOperandVector && operands[1] is NumericOperandVector)
			{
				opResult = CalcBoolResult(operands, this.DoubleInBoolOut);
			}
			else if (operands[0] is BooleanOperand && operands[1] is BooleanOperand)
			{
				opResult = CalcBoolResult(operands, this.BoolInBoolOut);
			}
			else if (operands[0] is BooleanOperandVector && operands[1] is BooleanOperand)
			{
				opResult = CalcBoolResult(operands, this.BoolInBoolOut);
			}
			else if (operands[0] is BooleanOperand && operands[1] is BooleanOperandVector)
			{
				opResult = CalcBoolResult(operands, this.BoolInBoolOut);
			}
			else if (operands[0] is BooleanOperandVector && operands[1] is BooleanOperandVector)
			{
				opResult = CalcBoolResult(operands, this.BoolInBoolOut);
			}
			else
			{
				throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
			}

			return opResult;
		}

		/// <summary>
		/// Default per-element rule for boolean inputs, false for every pair, so an operator that
		/// overrides only the numeric rule returns false, or a vector of false, for boolean inputs.
		/// </summary>
		protected virtual bool BoolInBoolOut(bool a, bool b)
		{
			return false;
		}

		/// <summary>
		/// Applies the boolean function by shape: two scalars give a BooleanOperand, and any
		/// pairing with a vector gives a BooleanOperandVector; other types raise
		/// ParametersMismatch.
		/// </summary>
		protected OperandBase CalcBoolResult(List<OperandBase> operands, BoolInBoolOut boolInBoolOut)
		{
			OperandBase opResult;
			if (operands[0] is BooleanOperand && operands[1] is BooleanOperand)
			{
				opResult = new BooleanOperand()
				{
					Value = boolInBoolOut(((BooleanOperand)operands[0]).Value,
										  ((BooleanOperand)operands[1]).Value)
				};
			}
			else if (operands[0] is BooleanOperand && operands[1] is BooleanOperandVector)
			{
				// The scalar on the left is combined with each vector element in order; an empty
				// vector yields an empty result.
				var rv = new BooleanOperandVector();

				var boolVec1 = (BooleanOperandVector)operands[1];
				for (int i = 0; i < boolVec1.Count; i++)
					rv.Add(boolInBoolOut(((BooleanOperand)operands[0]).Value,
										  boolVec1[i]));

				opResult = rv;
			}
			else if (operands[0] is BooleanOperandVector && operands[1] is BooleanOperand)
			{
				var rv = new BooleanOperandVector();

				var boolVec0 = (BooleanOperandVector)operands[0];
				for (int i = 0; i < boolVec0.Count; i++)
					rv.Add(boolInBoolOut(boolVec0[i],
										  ((BooleanOperand)operands[1]).Value));

				opResult = rv;
			}
			else if (operands[0] is BooleanOperandVector && operands[1] is BooleanOperandVector)
			{
				var rv = new BooleanOperandVector();

				var boolVec0 = (BooleanOperandVector)operands[0];
				var boolVec1 = (BooleanOperandVector)operands[1];

				// Pairwise over the shorter length: vectors of 3 and 5 elements give 3 results,
				// and the last 2 elements of the longer one are ignored.
				int dim = System.Math.Min(boolVec0.Count, boolVec1.Count);
				for (int i = 0; i < dim; i++)
					rv.Add(boolInBoolOut(boolVec0[i],
										  boolVec1[i]));

				opResult = rv;
			}
			else
			{
				throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
			}

			return opResult;
		}

		/// <summary>
		/// Same shape handling as the boolean overload, but the inputs are doubles, e.g. Smaller on
		/// [1; 4] and 3 gives [True; False].
		/// </summary>
		protected OperandBase CalcBoolResult(List<OperandBase> operands, DoubleInBoolOut doubleInBoolOut)
		{
			OperandBase opResult;
			if (operands[0] is NumericOperand && operands[1] is NumericOperand)
			{
				opResult = new BooleanOperand()
				{
					Value = doubleInBoolOut(((NumericOperand)operands[0]).Value,
										  ((NumericOperand)operands[1]).Value)
				};
			}
			else if (operands[0] is NumericOperand && operands[1] is NumericOperandVector)
			{
				var rv = new BooleanOperandVector();

				var doubleVec1 = (NumericOperandVector)operands[1];
				for (int i = 0; i < doubleVec1.Count; i++)
					rv.Add(doubleInBoolOut(((NumericOperand)operands[0]).Value,
										  doubleVec1[i]));

				opResult = rv;
			}
			else if (operands[0] is NumericOperandVector && operands[1] is NumericOperand)
			{
				var rv = new BooleanOperandVector();

				var doubleVec0 = (NumericOperandVector)operands[0];
				for (int i = 0; i < doubleVec0.Count; i++)
					rv.Add(doubleInBoolOut(doubleVec0[i],
										  ((NumericOperand)operands[1]).Value));

				opResult = rv;
			}
			else if (operands[0] is NumericOperandVector && operands[1] is NumericOperandVector)
			{
				var rv = new BooleanOperandVector();

				var doubleVec0 = (NumericOperandVector)operands[0];
				var doubleVec1 = (NumericOperandVector)operands[1];

				int dim = System.Math.Min(doubleVec0.Count, doubleVec1.Count);
				for (int i = 0; i < dim; i++)
					rv.Add(doubleInBoolOut(doubleVec0[i],
										  doubleVec1[i]));

				opResult = rv;
			}
			else
			{
				throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
			}

			return opResult;
		}

		/// <summary>
		/// Default per-element rule for numeric inputs, false for every pair unless a subclass
		/// overrides it.
		/// </summary>
		protected virtual bool DoubleInBoolOut(double a, double b)
		{
			return false;
		}
	}
}
