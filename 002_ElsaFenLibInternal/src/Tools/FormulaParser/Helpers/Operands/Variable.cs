/*
 * Named placeholder operand; OperandNode replaces it with the Variables entry stored under Name at
 * evaluation.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands
{
	public class Variable : OperandBase
	{
		public string Name { get; set; }
	}
}
