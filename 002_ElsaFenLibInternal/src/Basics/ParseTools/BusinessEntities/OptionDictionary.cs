using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Text.RegularExpressions;

namespace ElsaFen.LibInternal.Basics.ParseTools.BusinessEntities
{
    /// <summary>
    ///     Represents a collection of options.
    /// </summary>
    [Serializable]
    public class OptionDictionary : Dictionary<string, string>
    {
        /// <summary>
        /// These initial values remain only on the deserialization path, which does not restore the
        /// separators. The public constructor overwrites all three.
        /// </summary>
        private readonly char groupingChar = '"';

        private readonly char keyValueSeparator = ' ';

        private readonly char optionSeparator = '/';

        /// <summary>
        /// GetObjectData writes this under "n1" and the serialization constructor reads it back
        /// under the same name; the two names must match.
        /// </summary>
        private readonly int n1;

        /// <summary>
        ///     Initializes a new instance of the <see cref="OptionDictionary" /> class.
        /// </summary>
        public OptionDictionary()
            : this(string.Empty, '/', ' ', '\'')
        {
            
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="OptionDictionary" /> class.
        /// </summary>
        /// <param name="options">The option string.</param>
        /// <param name="optionSeparator">The character that separates the options in an option string.</param>
        /// <param name="keyValueSeparator">The character that separates the option key from the option value.</param>
        /// <param name="groupingChar">The character that marks a sequences of characters as one single group.</param>
        public OptionDictionary(string options, char optionSeparator = '/', char keyValueSeparator = ' ', char groupingChar = '\'')
        {
            this.optionSeparator = optionSeparator;
            this.keyValueSeparator = keyValueSeparator;
            this.groupingChar = groupingChar;
            // A null or empty option string gives an empty dictionary.
            if (!string.IsNullOrEmpty(options))
            {
                CreateOptionList(options);
            }

            n1 = -1;
        }

        /// <summary>
        /// The base constructor restores the dictionary entries; only n1 is read here.
        /// </summary>
        protected OptionDictionary(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            n1 = (int)info.GetValue("n1", typeof(int));
        }

        /// <summary>
        ///     Gets the grouping character.
        /// </summary>
        /// <value>The grouping char.</value>
        public char GroupingChar
        {
            get
            {
                return groupingChar;
            }
        }

        /// <summary>
        ///     Gets the key value separator.
        /// </summary>
        /// <value>The key value separator.</value>
        public char KeyValueSeparator
        {
            get
            {
                return keyValueSeparator;
            }
        }

        /// <summary>
        ///     Gets the option separator.
        /// </summary>
        /// <value>The option separator.</value>
        public char OptionSeparator
        {
            get
            {
                return optionSeparator;
            }
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets the option string that belongs to this option dictionary.
        /// </summary>
        public string OptionString
        {
            get
            {
                // The getter returns the masked form, so a value containing the option separator
                // comes back wrapped in grouping chars. Setting it again parses it back to the
                // same entries.
                return this.ToString();
            }

            set
            {
                // Assigning replaces all entries rather than merging into them.
                Clear();
                CreateOptionList(value);
            }
        }
        #endregion


        /// <summary>
        /// This finds every run enclosed in groupingChar; a doubled groupingChar inside a run
        /// counts as part of it. Each distinct run is stored under a random placeholder. Guid hash
        /// plus int.MaxValue gives a non-negative, digits-only number (hash -5 gives 2147483642).
        /// Generation is retried until the number does not already occur in source.
        /// </summary>
        public static Dictionary<string, string> GetGroups(string source, char groupingChar)
        {
            var regex = new Regex(string.Format("{0}(?:(?:{0}{0})|[^{0}])*{0}", groupingChar));
            var result = new Dictionary<string, string>();
            var values = regex.Matches(source);

            foreach (Match m in values)
            {
                // Identical runs share one placeholder; the Replace calls substitute every
                // occurrence anyway.
                if (!result.ContainsValue(m.ToString()))
                {
                    long hashCode;
                    do
                    {
                        hashCode = Guid.NewGuid().GetHashCode() + 2147483647L;
                    }
                    while (source.Contains(hashCode.ToString(CultureInfo.InvariantCulture)));
                    result.Add(hashCode.ToString(CultureInfo.InvariantCulture), m.ToString());
                }
            }

            return result;
        }

        public static string GroupNamesToGroups(string source, char groupingChar, Dictionary<string, string> groups)
        {
            string result = source;

            foreach (KeyValuePair<string, string> groupName in groups)
            {
                result = result.Replace(groupName.Key, groupName.Value);
            }

            return result;
        }

        /// <summary>
        /// Quoted runs are swapped for their numeric placeholders, so separators inside quotes are
        /// hidden from the splitting in CreateOptionList.
        /// </summary>
        public static string GroupsToGroupNames(string source, Dictionary<string, string> groups)
        {
            string result = source;

            foreach (KeyValuePair<string, string> group in groups)
            {
                result = result.Replace(group.Value, group.Key);
            }

            return result;
        }

        #region Public Methods

        /// <summary>
        ///     Gets the serialization information.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("n1", n1);
            base.GetObjectData(info, context);
        }

        /// <summary>
        ///     Merges this OptionDictionary with the specified OptionDictionary instance.
        /// </summary>
        /// <param name="otherDict">The other option dictionary.</param>
        public void Merge(Dictionary<string, string> otherDict)
        {
            if (otherDict == null)
            {
                return;
            }

            foreach (KeyValuePair<string, string> kvp in otherDict)
            {
                if (!ContainsKey(kvp.Key))
                {
                    Add(kvp.Key, kvp.Value);
                }
                else
                {
                    if (!this[kvp.Key].Equals(kvp.Value))
                    {
                        this[kvp.Key] = kvp.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Only the keys matter; the values in other are ignored, and keys missing here are skipped
        /// by Dictionary.Remove.
        /// </summary>
        public void Remove(Dictionary<string, string> other)
        {
            foreach (KeyValuePair<string, string> kvp in other)
            {
                Remove(kvp.Key);
            }
        }

        /// <summary>
        ///     Returns an array of strings with the dictionary key and value pairs.
        /// </summary>
        /// <returns>array of strings, each containing a dictionary key and value</returns>
        public virtual string[] ToArray()
        {
            var list = new List<string>();

            foreach (string key in Keys)
            {
                list.Add(ToString(key, false));
            }

            return list.ToArray();
        }

        /// <summary>
        ///     Returns the option string the instance of this OptionCollection class represents.
        /// </summary>
        /// <returns>A string that represents the option string this OptionCollection instance represents.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (string key in Keys)
            {
                sb.Append(ToString(key, true));
                if (optionSeparator != ' ')
                {
                    sb.Append(" ");
                }
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// A key that parses as int is positional and is written as its bare value, without
        /// separator or key. A caller's key such as "42" is therefore treated the same way. A
        /// missing key throws KeyNotFoundException.
        /// </summary>
        public virtual string ToString(string optionKey, bool mask)
        {
            var sb = new StringBuilder();
            bool isNumber = int.TryParse(optionKey, out var _);
            if (!isNumber)
            {
                sb.Append(optionSeparator);
                sb.Append(optionKey);
            }

            if (!string.IsNullOrEmpty(this[optionKey]))
            {
                if (!isNumber)
                {
                    sb.Append(keyValueSeparator);
                }

                string option = mask ? MaskOption(this[optionKey]) : this[optionKey];
                sb.Append(option);
            }

            return sb.ToString();
        }
        #endregion

        #region Protected Methods

        /// <summary>
        ///     Splits a string using the GroupingChar and optionSeparator into a list of substrings
        /// </summary>
        /// <param name="optionString">The optionstring to split into single options.</param>
        protected void CreateOptionList(string optionString)
        {
            Dictionary<string, string> groups;
            string temp = GetGroupsAndReplace(optionString, out groups);
            int firstSeparatorIndex = temp.IndexOf(OptionSeparator);
            // Positional words are split on a literal space, regardless of KeyValueSeparator.
            var segements = temp.Substring(0, firstSeparatorIndex < 0 ? temp.Length : firstSeparatorIndex).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string positionalOptions = string.Empty;
            for (var i = 0; i < segements.Length; i++)
            {
                positionalOptions +=  OptionSeparator + i.ToString(CultureInfo.InvariantCulture) + KeyValueSeparator + segements[i] + " ";
            }

            temp = positionalOptions + (firstSeparatorIndex >= 0 ? temp.Substring(firstSeparatorIndex) : string.Empty);

            var args = temp.Split(new[] { OptionSeparator }, StringSplitOptions.RemoveEmptyEntries);
            // Dictionary.Add below throws on a repeated key, so /v /v fails with
            // ArgumentException.
            Clear();
            foreach (string arg in args)
            {
                // The split stops at the first key-value separator, so /out a b gives the value "a
                // b".
                var keyAndValue = arg.Trim().Split(new[] { KeyValueSeparator }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (keyAndValue.Length == 1)
                {
                    Add(keyAndValue[0], string.Empty);
                }
                else if (groups.ContainsKey(keyAndValue[1]))
                {
                    Add(keyAndValue[0], UnMaskOption(groups[keyAndValue[1]]));
                }
                else
                {
                    Add(keyAndValue[0], UnMaskOption(keyAndValue[1]));
                }
            }
        }

        /// <summary>
        ///     Masks an option string using the group char
        /// </summary>
        /// <param name="option">optionstring to mask.</param>
        /// <returns>
        /// masked optionstring
        /// </returns>
        protected virtual string MaskOption(string option)
        {
            string result = option;

            if (option.Contains(optionSeparator.ToString(CultureInfo.InvariantCulture)))
            {
                result = string.Format("{0}{1}{0}", groupingChar, option);
            }

            if (result.Length > 1)
            {
                result = result[0] + result.Substring(1, result.Length - 2).Replace(groupingChar.ToString(CultureInfo.InvariantCulture), string.Format("{0}{0}", groupingChar)) + result[result.Length - 1];
            }

            return result;
        }

        /// <summary>
        ///     Unmask a masked option
        /// </summary>
        /// <param name="option">masked option string.</param>
        /// <returns>
        /// unmasked option string
        /// </returns>
        protected string UnMaskOption(string option)
        {
            string result = option;
            if (result.Length > 2)
            {
                result = result.Replace(string.Format("{0}{0}", GroupingChar), GroupingChar.ToString(CultureInfo.InvariantCulture));
                if (result.IndexOf(optionSeparator) >= 0 && result.Length > 1 && result[0] == groupingChar && result[result.Length - 1] == groupingChar)
                {
                    result = result.Substring(1, result.Length - 2);
                }
            }

            return result;
        }
        #endregion

        #region Private Methods

        private string GetGroupsAndReplace(string source, out Dictionary<string, string> allGroups)
        {
            allGroups = GetGroups(source, GroupingChar);
            return GroupsToGroupNames(source, allGroups);
        }
        #endregion
    }
}
