namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    ///     Fehler beim Parsen einer Formel
    /// </summary>
    public enum FormulaParserExceptionReasons {
        /// <summary>
        /// Values are implicit from declaration order starting at zero, so append new reasons at
        /// the end.
        /// </summary>
        ParenthesisMismatch,
        MissingArguments,
        SyntaxError,
        ParametersMismatch,
        UnknownVariable,
        TooManyArguments,
    }
}
