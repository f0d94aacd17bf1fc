/*
 * Immutable description of an operator: its Association, an integer Binding and a System.Type, all
 * fixed at construction.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers;

internal class OperatorDescription
{
	public OperatorDescription(Association association, int binding, System.Type type)
	{
		this.Association = association;
		this.Binding = binding;
		this.Type = type;
	}

	public Association Association { get; }

	public int Binding { get; }

	public System.Type Type { get; }
}
