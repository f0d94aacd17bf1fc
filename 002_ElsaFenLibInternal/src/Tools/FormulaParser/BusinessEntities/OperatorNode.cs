/*
 * Inner node of the formula tree: it evaluates each child in Nodes, in list order, and hands the
 * resulting operands to its operator's Calculate.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.BusinessEntities;

public class OperatorNode : NodeBase
{
	private readonly OperatorBase op;
	private readonly List<NodeBase> nodes = new List<NodeBase>();

	public OperatorNode(OperatorBase o)
	{
		op = o;
	}

	/// <summary>
	/// Returns the live list, so the tree builder adds children here before Evaluate is called.
	/// </summary>
	public List<NodeBase> Nodes => nodes;

	public override OperandBase Evaluate(Variables variables)
	{
		if (nodes.Count > 0)
		{
			var evaluatedNodes = new List<OperandBase>();

			for (var i = 0; i < nodes.Count; i++)
			{
				evaluatedNodes.Add(nodes[i].Evaluate(variables));
			}

			return op.Calculate(evaluatedNodes);
		}

		// A node with no children is reported as SyntaxError rather than passed to the operator.
		throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
	}
}
