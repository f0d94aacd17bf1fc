/*
 * Parses text formulas into trees of operator and operand nodes and evaluates them against a set
 * of variables. Calculate splits the text into tokens with a regular expression, checks that
 * parentheses balance, then builds the tree by precedence climbing. Exp folds binary operators by
 * binding strength, and P reads one operand: a parenthesized group, a unary operator, a function
 * call, a number, a constant or a $-variable. Both methods consume tokens from the front of one
 * shared list. The operator, function and constant tables are filled in the constructor, and a
 * tree whose first evaluation returns a non-null result is cached by its exact formula text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.BusinessEntities;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.NumericalOperators;

namespace ElsaFen.LibInternal.Tools.FormulaParser
{
    /// <summary>
    /// Formula Parser Class
    /// </summary>
    public class FormulaParser
    {
        /// <summary>
        /// Split pattern whose capturing groups keep every delimiter as its own token:
        /// single-character operators, parentheses and ';', the two-character comparisons, a '$'
        /// followed by word characters as one variable token, and single whitespace characters. The
        /// comparisons are listed before their one-character prefixes so "&lt;=" is not split into
        /// "&lt;" and "=". Text between delimiters, such as numbers, constants and function names,
        /// stays whole; for "2*($x+1)" the tokens are 2, *, (, $x, +, 1, ).
        /// </summary>
        private const string Delimiters = @"([\+\-\/\*\(\)\^\;\&\|\#])|(\<=)|(\<)|(\>=)|(\>)|(\!=)|(\!)|(=)|(\$\w+)|(\s)";
        /// <summary>
        /// Named constants, looked up by exact, case-sensitive name when P reads an operand.
        /// </summary>
        private readonly Dictionary<string, double> _constants = new Dictionary<string, double>();
        /// <summary>
        /// Parsed trees keyed by the exact formula text, so "1+2" and "1 + 2" are parsed and cached
        /// separately; entries are only ever added.
        /// </summary>
        private readonly Dictionary<string, NodeBase> _expressions = new Dictionary<string, NodeBase>();
        /// <summary>
        /// Operators and functions share this table keyed by their token text; Dictionary.Add
        /// throws on a repeated key, so an operator and a function can't use the same name.
        /// </summary>
        private readonly Dictionary<string, OperatorDescription> _operatorDescriptions = new Dictionary<string, OperatorDescription>();

        /// <summary>
        /// Constructor
        /// </summary>
        public FormulaParser()
        {
            // The three tables must be filled before any Calculate call, as P and Exp read them
            // while parsing.
            InitOperators();
            InitFunctions();
            InitConstants();
        }

        /// <summary>
        /// Calculate
        /// Main Method that return the result of a formula with variables
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="variables"></param>
        /// <returns></returns>
        public OperandBase Calculate(string formula, Variables variables = null)
        {
            OperandBase root;
            // A cached tree is reused with the new variables, skipping tokenizing and parsing. A
            // null formula makes this lookup throw ArgumentNullException.
            if (_expressions.ContainsKey(formula))
            {
                root = _expressions[formula].Evaluate(variables);
            }
            else
            {
                var tokens = TokenizeFormula(formula);
                // An empty or whitespace-only formula yields no tokens and is a syntax error.
                if (tokens.Count > 0)
                {
                    CheckParentheses(tokens);
                    // Exp removes the tokens it consumes; binding 0 accepts every binary operator,
                    // including '|' with the lowest binding.
                    var tree = Exp(tokens, 0);
                    // Tokens left over mean the parser stopped early, e.g. "1 2": Exp reads 1,
                    // finds no operator for "2", and returns with "2" still in the list.
                    if (tokens.Count > 0)
                    {
                        throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
                    }
                    root = tree.Evaluate(variables);
                    // Only a tree whose evaluation gives a non-null operand is cached; otherwise
                    // the next call with this formula parses it again.
                    if (root != null)
                    {
                        _expressions.Add(formula, tree);
                    }

                }
                else
                {
                    throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
                }
            }

            return root;
        }

        /// <summary>
        /// CheckParentheses
        /// Check if the parentheses within a formula was written correctly
        /// Throws an exception if the given formula has not the same open and close parentheses
        /// </summary>
        /// <param name="tokens"></param>
        private static void CheckParentheses(IEnumerable<string> tokens)
        {
            // Only the totals are compared: "(1+2" throws ParenthesisMismatch, while ")1(" passes
            // here and is rejected by P when it meets the leading ')'.
            var parenthesisCount = 0;
            foreach (var token in tokens)
            {
                if (token.Equals("("))
                {
                    parenthesisCount++;
                }
                else if (token.Equals(")"))
                {
                    parenthesisCount--;
                }
            }
            if (parenthesisCount != 0)
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.ParenthesisMismatch);
            }
        }

        /// <summary>
        /// Expect
        /// Checks if the given operator is in the first place within a formula
        /// Throws an exception if the given operator is not in the right position
        /// </summary>
        /// <param name="tokens"></param>
        /// <param name="s"></param>
        private static void Expect(IList<string> tokens, string s)
        {
            // Consumes tokens[0] only when it equals s; an empty list or any other token is a
            // syntax error. Remove(s) drops the first matching entry, which is index 0 here.
            if (tokens.Count > 0 && tokens[0].Equals(s))
            {
                tokens.Remove(s);
            }
            else
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
            }
        }

        /// <summary>
        /// HandleNumber
        /// Handle and Convert a number in string expression into double value and NumericOperand
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static NumericOperand HandleNumber(string s)
        {
            // Commas become decimal points, so the token "1,5" is read as 1.5 and "1,000" as 1;
            // IsNumber accepts such tokens because its invariant-culture check allows ',' as a
            // thousands separator.
            s = s.Replace(',', '.');
            var value = double.Parse(s, CultureInfo.InvariantCulture);
            return new NumericOperand
            {
                Value = value
            };
        }

        /// <summary>
        /// HandleVariable
        /// Handle and Convert a string expression into a Variable operand
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static Variable HandleVariable(string s)
        {
            return new Variable
            {
                Name = s
            };
        }

        /// <summary>
        /// Tests the raw token with the invariant culture, allowing a decimal point, signs,
        /// exponent, thousands separators and surrounding white space; P tries this before
        /// constants and variables.
        /// </summary>
        private static bool IsNumber(string s)
        {
            double n;
            return double.TryParse(s,
                NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite |
                NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowThousands |
                NumberStyles.AllowTrailingWhite | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out n);
        }

        /// <summary>
        /// Tokens are never empty because TokenizeFormula drops empty strings, so s[0] exists.
        /// </summary>
        private static bool IsVariable(string s)
        {
            return s[0] == '$';
        }

        private static NodeBase MakeLeaf(OperandBase o)
        {
            return new OperandNode(o);
        }

        /// <summary>
        /// MakeNode()
        /// Build the tree of nodes
        /// </summary>
        /// <param name="operatorBase"></param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        private static OperatorNode MakeNode(OperatorBase operatorBase, NodeBase left, NodeBase right)
        {
            // Children are added left then right and null ones are skipped, so a unary operator,
            // for which P passes null as right, gets a single child.
            var node = new OperatorNode(operatorBase);
            if (left != null)
            {
                node.Nodes.Add(left);
            }
            if (right != null)
            {
                node.Nodes.Add(right);
            }
            return node;
        }

        private static List<string> TokenizeFormula(string formula)
        {
            // Regex.Split returns the captured delimiters along with the text between them, plus
            // empty strings where two delimiters touch; those and single-space tokens are dropped.
            var myRegex = new Regex(Delimiters);
            var list = myRegex.Split(formula).ToList();
            return list.Where(s => !string.IsNullOrEmpty(s) && s != " ").ToList();
        }

        /// <summary>
        /// Precedence climbing: reads one operand with P, then folds following binary operators
        /// whose binding is at least the given minimum into the left tree. Trace for "2*3+4" from
        /// binding 0: P gives 2; "*" (5) qualifies and its right side is parsed with minimum 6,
        /// which takes 3 and stops at "+" (3); left becomes 2*3; "+" then qualifies and takes 4,
        /// giving (2*3)+4.
        /// </summary>
        private NodeBase Exp(List<string> tokens, int binding)
        {
            var left = P(tokens);

            if (tokens.Count > 0)
            {
                var opdesc = GetOperatorDescription(tokens[0]);
                // A token without a description, such as a number or ')', ends the loop, as do
                // unary operators and function names; these stay in the list and later fail as a
                // syntax error unless a caller expects them.
                while (opdesc != null && tokens.Count > 0
                       && opdesc.Association != Association.Unary
                       && opdesc.Association != Association.Function
                       && opdesc.Binding >= binding)
                {
                    var op = (OperatorBase)Activator.CreateInstance(opdesc.Type);
                    // The operator token is consumed before checking that a right operand follows,
                    // so "1+" throws here.
                    tokens.Remove(tokens[0]);
                    if (tokens.Count == 0)
                    {
                        throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
                    }
                    // Left-associative operators parse their right side with a higher minimum so
                    // an equal-binding operator ends it: "8/4/2" becomes (8/4)/2. '^' is
                    // right-associative and keeps its binding, so "2^3^2" becomes 2^(3^2).
                    var n = opdesc.Binding;
                    if (opdesc.Association == Association.Left)
                    {
                        n = opdesc.Binding + 1;
                    }
                    var right = Exp(tokens, n);
                    left = MakeNode(op, left, right);

                    // Re-reads the next token after the right side has consumed its tokens; an
                    // empty list ends the loop.
                    opdesc = tokens.Count > 0 ? GetOperatorDescription(tokens[0]) : null;
                }
            }

            return left;
        }

        /// <summary>
        /// Returns null for any token that is neither an operator nor a function name.
        /// </summary>
        private OperatorDescription GetOperatorDescription(string s)
        {
            OperatorDescription od = null;
            if (_operatorDescriptions.ContainsKey(s))
            {
                od = _operatorDescriptions[s];
            }
            return od;
        }

        /// <summary>
        /// Callers must check _constants.ContainsKey first, as the indexer throws
        /// KeyNotFoundException for an unknown name.
        /// </summary>
        private NumericOperand HandleConstants(string s)
        {
            return new NumericOperand
            {
                Value = _constants[s]
            };
        }

        /// <summary>
        /// InitConstants()
        /// Set up the constants
        /// </summary>
        private void InitConstants()
        {
            // Constant names are matched as whole, case-sensitive tokens after numbers and before
            // variables, so "pi" is no constant and P rejects it.
            _constants.Add("G", 9.80665d);
            _constants.Add("Pi", 3.141592653589793d);
            _constants.Add("AnswerOfUltimateQuestionOfLife", 42.0d);
        }

        /// <summary>
        /// InitFunctions()
        /// Set up the functions
        /// </summary>
        private void InitFunctions()
        {
            // Functions are written as name, '(' and arguments separated by ';', e.g. "Max(1;$a)".
            // P parses each argument with Exp from binding 0, so an argument may hold any full
            // expression, including comparisons and '|'.
            _operatorDescriptions.Add("Min", new OperatorDescription(Association.Function, 7, typeof(Minimum)));
            _operatorDescriptions.Add("Max", new OperatorDescription(Association.Function, 7, typeof(Maximum)));
            _operatorDescriptions.Add("Mean", new OperatorDescription(Association.Function, 7, typeof(Mean)));
            _operatorDescriptions.Add("RMSFFT", new OperatorDescription(Association.Function, 7, typeof(RmsFft)));
            _operatorDescriptions.Add("RMSTS", new OperatorDescription(Association.Function, 7, typeof(RmsTs)));
            _operatorDescriptions.Add("Sqrt", new OperatorDescription(Association.Function, 7, typeof(Sqrt)));
            _operatorDescriptions.Add("Abs", new OperatorDescription(Association.Function, 7, typeof(Abs)));
            _operatorDescriptions.Add("Log10", new OperatorDescription(Association.Function, 7, typeof(Log10)));
            _operatorDescriptions.Add("Floor", new OperatorDescription(Association.Function, 7, typeof(Floor)));
            _operatorDescriptions.Add("Ceil", new OperatorDescription(Association.Function, 7, typeof(Ceil)));
            _operatorDescriptions.Add("Sgn", new OperatorDescription(Association.Function, 7, typeof(Sign)));
            _operatorDescriptions.Add("Sin", new OperatorDescription(Association.Function, 7, typeof(Sin)));
            _operatorDescriptions.Add("Cos", new OperatorDescription(Association.Function, 7, typeof(Cos)));
            _operatorDescriptions.Add("Integrate", new OperatorDescription(Association.Function, 7, typeof(Integrate)));
            _operatorDescriptions.Add("Differentiate", new OperatorDescription(Association.Function, 7, typeof(Differentiate)));
            _operatorDescriptions.Add("EqualsNearly",
                new OperatorDescription(Association.Function, 7, typeof(EqualsNearly)));
            _operatorDescriptions.Add("ToLocal", new OperatorDescription(Association.Function, 7, typeof(ToLocal)));
            _operatorDescriptions.Add("ToUTC", new OperatorDescription(Association.Function, 7, typeof(ToUtc)));
            
        }

        /// <summary>
        /// InitOperators()
        /// Set up the operators
        /// </summary>
        private void InitOperators()
        {
            // Binding sets precedence: '|' 0, '&' 1, comparisons 2, '+' and '#' 3, '-' 4, '*' and
            // '/' 5, '^' 6. A higher number binds tighter, and Left or Right association controls
            // grouping in Exp.
            _operatorDescriptions.Add("+", new OperatorDescription(Association.Left, 3, typeof(Add)));
            // "-" binds tighter than "+", so "1+2-3" parses as 1+(2-3). A "-" where an operand is
            // expected is read as a unary minus (see P).
            _operatorDescriptions.Add("-", new OperatorDescription(Association.Left, 4, typeof(Subtract)));
            _operatorDescriptions.Add("*", new OperatorDescription(Association.Left, 5, typeof(Multiply)));
            _operatorDescriptions.Add("/", new OperatorDescription(Association.Left, 5, typeof(Divide)));
            _operatorDescriptions.Add("^", new OperatorDescription(Association.Right, 6, typeof(Power)));

            _operatorDescriptions.Add("|", new OperatorDescription(Association.Left, 0, typeof(Or)));
            _operatorDescriptions.Add("&", new OperatorDescription(Association.Left, 1, typeof(And)));
            // '!' is unary: P parses its operand with binding 5, so "!$a & $b" negates only $a,
            // while "!$a * $b" negates the product because '*' also has binding 5.
            _operatorDescriptions.Add("!", new OperatorDescription(Association.Unary, 5, typeof(Not)));
            // '#' has binding 3 like '+', so "$a # $b = 1" groups as ($a # $b) = 1.
            _operatorDescriptions.Add("#", new OperatorDescription(Association.Left, 3, typeof(ExOr)));

            // Comparisons share binding 2, between '&' and '+', so "$a+1 < $b & $c" groups as
            // (($a+1) < $b) & $c.
            _operatorDescriptions.Add("=", new OperatorDescription(Association.Left, 2, typeof(Equals)));
            _operatorDescriptions.Add("!=", new OperatorDescription(Association.Left, 2, typeof(EqualsNot)));
            _operatorDescriptions.Add("<", new OperatorDescription(Association.Left, 2, typeof(Smaller)));
            _operatorDescriptions.Add(">", new OperatorDescription(Association.Left, 2, typeof(Greater)));
            _operatorDescriptions.Add("<=", new OperatorDescription(Association.Left, 2, typeof(SmallerOrEqual)));
            _operatorDescriptions.Add(">=", new OperatorDescription(Association.Left, 2, typeof(GreaterOrEqual)));
        }

        /// <summary>
        /// P
        /// Separate the list into several sequences depending of the treated operators
        /// </summary>
        /// <param name="tokens"></param>
        /// <returns></returns>
        private NodeBase P(List<string> tokens)
        {
            // Reads one operand from the front of the list and returns its subtree, or null if the
            // list is empty. Checks run in order: operator or function name, '(', number,
            // constant, then '$'-variable. A name in the operator table is therefore never read as
            // a constant or variable.
            NodeBase node = null;
            if (tokens.Count > 0)
            {
                var operatorDescription = GetOperatorDescription(tokens[0]);
                if (operatorDescription != null)
                {
                    if (operatorDescription.Association == Association.Unary)
                    {
                        // Consumes the operator, then parses its operand with the operator's own
                        // binding, so only operators binding at least as tight join the operand.
                        var op = (OperatorBase)Activator.CreateInstance(operatorDescription.Type);
                        tokens.Remove(tokens[0]);
                        var left = Exp(tokens, operatorDescription.Binding);
                        node = MakeNode(op, left, null);
                    }
                    else if (operatorDescription.Association == Association.Function)
                    {
                        // Each argument is a full expression parsed from binding 0 and added as a
                        // child in order. ';' separates arguments, and any other token after an
                        // argument is a syntax error. "Max()" yields a node with no children.
                        var root =
                            new OperatorNode(
                                (OperatorBase)
                                    Activator.CreateInstance(operatorDescription.Type));
                        tokens.Remove(tokens[0]);
                        Expect(tokens, "(");
                        while (tokens.Count > 0 && !tokens[0].Equals(")"))
                        {
                            var tree = Exp(tokens, 0);
                            root.Nodes.Add(tree);
                            if (tokens.Count > 0 && !tokens[0].Equals(")"))
                            {
                                if (tokens[0].Equals(";"))
                                {
                                    tokens.Remove(tokens[0]);
                                }
                                else
                                {
                                    throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
                                }
                            }
                        }
                        // The closing ')' must follow; a function name with no '(' after it fails
                        // at the first Expect.
                        Expect(tokens, ")");
                        node = root;
                    }
                    else if (tokens[0].Equals("-"))
                    {
                        // A minus sign in operand position is a unary minus: Subtract reads a
                        // single operand as 0 - x, so "-2^2" is -4 and "1 - -2" is 3.
                        var op = (OperatorBase)Activator.CreateInstance(operatorDescription.Type);
                        tokens.Remove(tokens[0]);
                        node = MakeNode(op, Exp(tokens, operatorDescription.Binding + 1), null);
                    }
                    else
                    {
                        // Any other binary operator where an operand is expected, as in "*2" or
                        // "1+*2", is a syntax error.
                        throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
                    }
                }
                else if (tokens[0].Equals("("))
                {
                    // '(' restarts parsing at binding 0 so any expression fits inside, and the
                    // matching ')' must come next.
                    tokens.Remove(tokens[0]);
                    var tree = Exp(tokens, 0);
                    Expect(tokens, ")");
                    node = tree;
                }
                else if (IsNumber(tokens[0]))
                {
                    // The number is converted at parse time, so its value is fixed in the cached
                    // tree.
                    var leaf = MakeLeaf(HandleNumber(tokens[0]));
                    tokens.Remove(tokens[0]);
                    node = leaf;
                }
                else if (_constants.ContainsKey(tokens[0]))
                {
                    var leaf = MakeLeaf(HandleConstants(tokens[0]));
                    tokens.Remove(tokens[0]);
                    node = leaf;
                }
                else if (IsVariable(tokens[0]))
                {
                    // The Variable keeps the full token text, '$' included, as its name.
                    var leaf = MakeLeaf(HandleVariable(tokens[0]));
                    tokens.Remove(tokens[0]);
                    node = leaf;
                }
                else
                {
                    // Unknown words, such as a variable without '$', are rejected here.
                    throw new FormulaParserException(FormulaParserExceptionReasons.SyntaxError);
                }
            }
            return node;
        }
    }
}
