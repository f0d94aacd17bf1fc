/*
 * Abstract node of a parsed formula tree; evaluating a node yields an operand computed from the
 * given variables.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;

namespace ElsaFen.LibInternal.Tools.FormulaParser.BusinessEntities
{
    public abstract class NodeBase
    {
        /// <summary>
        /// Method Evaluate
        /// </summary>
        /// <param name="variables"></param>
        /// <returns></returns>
        public abstract Helpers.Abstracts.OperandBase Evaluate(Variables variables);
    }
}
