using System;
using System.Linq;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// The learning mode flags of the cells of an alarm map, kept as the devices keep alarm maps:
    /// one "1" or "0" per cell, separated by ';' (e.g. "1;1;0"). Device versions that know only one
    /// flag for the whole map read it as a bool (true when any cell learns) and set it from one
    /// (true gives "1", false "0"); the text form converts to and from string.
    /// </summary>
    public struct LearningModeFlags : IEquatable<LearningModeFlags>
    {
        private readonly string text;

        public LearningModeFlags(string text)
        {
            this.text = text;
        }

        /// <summary>Whether any cell learns.</summary>
        public bool Any => text != null && text.Split(';').Select(cell => cell.Trim())
                                               .Any(cell => cell == "1" || cell.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase));

        public static implicit operator LearningModeFlags(string text) => new LearningModeFlags(text);

        public static implicit operator LearningModeFlags(bool flag) => new LearningModeFlags(flag ? "1" : "0");

        public static implicit operator string(LearningModeFlags flags) => flags.text;

        public static implicit operator bool(LearningModeFlags flags) => flags.Any;

        /// <summary>The cells, as <see cref="string.Split(char[])"/> of the text gives them.</summary>
        public string[] Split(params char[] separator) => (text ?? string.Empty).Split(separator);

        public bool Equals(LearningModeFlags other) => string.Equals(text, other.text, StringComparison.Ordinal);

        public override bool Equals(object obj) => obj is LearningModeFlags other && Equals(other);

        public override int GetHashCode() => text?.GetHashCode() ?? 0;

        public override string ToString() => text ?? string.Empty;
    }
}
