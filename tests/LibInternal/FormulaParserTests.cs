using ElsaFen.LibInternal.Tools.FormulaParser;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class FormulaParserTests
    {
        [Fact]
        public void CalculatesFormulaWithVariables()
        {
            var variables = new Variables { { "$a", new NumericOperand { Value = 3 } } };
            var result = new FormulaParser().Calculate("($a + 1) * 2 ^ 2", variables);
            Assert.Equal(16.0, ((NumericOperand)result).Value, 6);
        }

        [Fact]
        public void ComparisonTakesTheWholeSumAndMinusMayStandForAnOperand()
        {
            Assert.False(((BooleanOperand)new FormulaParser().Calculate("5 > 2 + 4")).Value);
            Assert.Equal(3.0, ((NumericOperand)new FormulaParser().Calculate("1 - -2")).Value, 6);
        }

        [Theory]
        [InlineData("(1 + 2")]
        [InlineData("1 2")]
        public void RejectsMalformedFormula(string formula)
        {
            Assert.Throws<FormulaParserException>(() => new FormulaParser().Calculate(formula));
        }
    }
}
