using System;
using System.Collections.Generic;
using System.Text;

namespace ElsaFen.LibInternal.Basics.ParseTools.BusinessEntities
{
    /// <summary>
    ///     Provides methods to parse an option string.
    /// </summary>
    public class OptionParser
    {
        #region Private Fields

        private OptionDictionary optionList;

        private string optionString = string.Empty;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="OptionParser" /> class.
        /// </summary>
        /// <param name="optionSeparator">The option separator.</param>
        /// <param name="keyValuSeparator">The key value separator.</param>
        /// <param name="groupingChar">The grouping char.</param>
        public OptionParser(char optionSeparator, char keyValuSeparator, char groupingChar)
        {
            // A null option string yields an empty dictionary with the given separators.
            this.optionList = new OptionDictionary(null, optionSeparator, keyValuSeparator, groupingChar);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="OptionParser" /> class.
        /// </summary>
        public OptionParser()
            : this('/', ' ', '"')
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the char that defines which chars are considered as one argument.
        /// </summary>
        /// <value>The grouping char.</value>
        public char GroupingChar
        {
            get
            {
                return optionList.GroupingChar;
            }
        }

        /// <summary>
        ///     Gets the char that defines which char separates an option key and its value.
        /// </summary>
        /// <value>The key value separator.</value>
        public char KeyValueSeparator
        {
            get
            {
                return optionList.KeyValueSeparator;
            }
        }

        public OptionDictionary OptionList
        {
            get
            {
                return optionList;
            }
            set
            {
                // The separators for the replacement are read from the old list before it is
                // replaced, so a null assignment keeps them.
                optionList = value ?? new OptionDictionary(string.Empty, OptionSeparator, KeyValueSeparator, GroupingChar);
            }
        }

        /// <summary>
        ///     Gets the char that separates the single options in an option string.
        /// </summary>
        /// <value>The option separator.</value>
        public char OptionSeparator
        {
            get
            {
                return optionList.OptionSeparator;
            }
        }

        public string OptionString
        {
            get
            {
                return optionList.ToString();
            }

            set
            {
                // Only spaces are trimmed. A new dictionary replaces the old one, so entries added
                // through Merge are lost.
                this.optionString = value.Trim(' ');
                this.optionList = new OptionDictionary(this.optionString, OptionSeparator, KeyValueSeparator, GroupingChar);
            }
        }
        #endregion
        #region Public Methods
        public static OptionDictionary GetArgList(char optionSeparator, char keyValueSeparator, char groupingChar, string args)
        {
            return new OptionDictionary(args, optionSeparator, keyValueSeparator, groupingChar);
        }

        /// <summary>
        ///     Parses the command line.
        /// </summary>
        /// <param name="cmdLine">The command Line.</param>
        /// <returns></returns>
        public static Dictionary<string, string> ParseCommandLine(
            string cmdLine,
            char optionSeparator = '/',
            char optionValueSeparator = ' ',
            char groupingChar = '"'
            )
        {
            // When the first positional entry contains the running executable's path, it is
            // dropped. The check uses Contains rather than equality, so a form still wrapped in
            // grouping chars also matches.
            var options = new OptionDictionary(cmdLine, optionSeparator, optionValueSeparator, groupingChar);
            if (options.ContainsKey("0"))
            {
                if (options["0"].Contains(Environment.GetCommandLineArgs()[0]))
                {
                    options.Remove("0");
                    // Assigning the string to itself serializes and reparses it, renumbering the
                    // remaining positional keys: "1" becomes "0", "2" becomes "1".
                    options.OptionString = options.OptionString;
                }
            }
            return options;
        }

        /// <summary>
        ///     Creates a option string from a string array.
        /// </summary>
        /// <param name="args">The string array.</param>
        /// <param name="separator">The separator.</param>
        /// <returns></returns>
        public static string StringArrayToOptionString(string[] args, string separator)
        {
            if (args == null)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            foreach (string s in args)
            {
                sb.Append(s);
                if (!string.IsNullOrEmpty(separator))
                {
                    sb.Append(separator);    
                }
            }

            if (sb.Length > 0)
            {
                return sb.ToString(0, sb.Length - (separator?.Length ?? 0));
            }

            return string.Empty;
        }

        public void Merge(Dictionary<string, string> additionalOptions)
        {
            optionList.Merge(additionalOptions);
        }
        #endregion
    }
}
