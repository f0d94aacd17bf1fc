/*
 * Leaf of the formula tree: evaluating it returns its stored operand unchanged, except that a
 * Variable is replaced by the value stored under its Name in the supplied Variables.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.BusinessEntities;

public class OperandNode : NodeBase
{
	private readonly OperandBase operand;

	public OperandNode(OperandBase operand)
	{
		this.operand = operand;
	}

	public override OperandBase Evaluate(Variables variables)
	{
		if (operand is Variable variable)
		{
			// A null Variables and a name that is absent both end in UnknownVariable.
			if (variables != null && variables.ContainsKey(variable.Name))
			{
				return variables[variable.Name];
			}

			throw new FormulaParserException(FormulaParserExceptionReasons.UnknownVariable);
		}

		return operand;
	}
}
