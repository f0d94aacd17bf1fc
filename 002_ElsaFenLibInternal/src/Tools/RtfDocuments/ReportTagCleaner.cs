/*
 * Copies an RTF byte stream from a seekable input to an output, finds text enclosed in a delimiter
 * character, asks a handler whether that text is a tag, and rewrites accepted tags so that RTF
 * control words inside them move in front of the plain tag text. Parse reads one byte at a time
 * and passes it to whichever state method OnChar points to, and the state methods switch OnChar
 * among themselves. While a tag is open, plain characters, control words with braces, and line
 * breaks go to three separate buffers. When the handler rejects the text, or the input ends inside
 * a tag, the stream is rewound to the opening delimiter and those bytes are copied out unchanged.
 */
using System;
using System.Text;
using System.IO;

namespace ElsaFen.LibInternal.Tools.RtfDocuments
{
    /// <summary>
    /// Carries tag text to the handler and its answer back. MatchesTag sets IsTag to 0 for a prefix
    /// query and 1 for a closed tag before raising the event. A negative value after a prefix
    /// query, or a non-positive value after a closed tag, rejects the text. With Replace set, Text
    /// is written instead of the tag.
    /// </summary>
    public class TagCleanerEventArgs
    {
        public TagCleanerEventArgs(string s)
        {
            Text = s;
            IsTag = -1;
            Replace = false;
        }

        public string Text { get; set; }

        public int IsTag { get; set; }

        public bool Replace { get; set; }
    }

    public class ReportTagCleaner
    {

        public delegate void CharEventHandler(char c);

        public delegate void TagCleanerEventHandler(object sender, TagCleanerEventArgs args);

        /// <summary>
        /// Offset of the opening delimiter of the current tag; DiscardParsedSequence rewinds to it.
        /// </summary>
        private long tagStartPosition;

        /// <summary>
        /// Plain characters of the current tag; after an accepted closed tag it holds the text to
        /// write.
        /// </summary>
        private readonly StringBuilder tagTextBuilder = new StringBuilder();

        /// <summary>
        /// Control words, control symbols and braces seen inside the tag, written ahead of the tag
        /// text.
        /// </summary>
        private readonly StringBuilder rtfBuilder = new StringBuilder();

        /// <summary>
        /// CR and LF bytes seen inside the tag, written after the tag text so the line breaks keep
        /// their count.
        /// </summary>
        private readonly StringBuilder crlfInTagBuilder = new StringBuilder();

        private Stream inputStream;

        private Stream outputStream;

        private char tagDelimiter = '#';

        /// <summary>
        /// The handler is the only source of tag decisions; without one, MatchesTag returns false
        /// and every tag is copied unchanged.
        /// </summary>
        public ReportTagCleaner(TagCleanerEventHandler onTag)
        {
            TagFoundEvent = onTag;
            OnChar = HandleNoTag;
        }

        internal event TagCleanerEventHandler TagFoundEvent;

        private event CharEventHandler OnChar;

        /// <summary>
        /// Exposes the current state method within the assembly.
        /// </summary>
        internal CharEventHandler ExposedOnChar=>OnChar;

        public void Parse(Stream parInputStream, Stream parOutputStream,char parTagDelimiter='#')
        {
            // Seeking is required because rejected text is re-read from tagStartPosition.
            if (!parInputStream.CanSeek)
                throw new ArgumentException("Stream must be seekable", "parInputStream");
            inputStream = parInputStream;
            outputStream = parOutputStream;
            tagDelimiter = parTagDelimiter;
            // Resets the state, since a Parse that ended inside a tag copies that tag out but
            // leaves OnChar where it stopped.
            OnChar = HandleNoTag;
            var endPos = inputStream.Length;
            while (inputStream.Position < endPos)
            {
                // Each byte becomes one char in the range 0 to 255, so the input is treated as
                // single-byte text.
                var t = (char)inputStream.ReadByte();
                OnChar.Invoke(t);
            }
            // Delegate equality compares target and method, so this holds only when the input
            // ended inside an unclosed tag, whose bytes are then copied verbatim.
            if (OnChar != new CharEventHandler(HandleNoTag))
                DiscardParsedSequence();
        }

        /// <summary>
        /// Writes an accepted tag as the collected RTF, then the escaped tag text, then the
        /// collected line breaks. Backslashes from the input never reach the tag buffer, so the \n,
        /// \t and \p sequences (doubled by EscapeString) can only come from replacement text; they
        /// become \line, \tab and \par. Example: "#Na\b me#" accepted without replacement is
        /// written as "\b #Name#".
        /// </summary>
        private void AppendTag()
        {
            var rtfBytes = Encoding.ASCII.GetBytes(rtfBuilder.ToString());
            outputStream.Write(rtfBytes, 0, rtfBytes.Length);
            var tagBytes =
                Encoding.ASCII.GetBytes(
                    RtfDocument.EscapeString(tagTextBuilder.ToString())
                    .Replace("\\\\n", "\\line ")
                    .Replace("\\\\t", "\\tab ")
                    .Replace("\\\\p","\\par "));
            outputStream.Write(tagBytes, 0, tagBytes.Length);
            var crlfBytes = Encoding.ASCII.GetBytes(crlfInTagBuilder.ToString());
            outputStream.Write(crlfBytes, 0, crlfBytes.Length);
        }

        /// <summary>
        /// Rewinds to the opening delimiter and copies every byte up to and including the one just
        /// read, so rejected text appears in the output exactly as in the input, and the stream
        /// ends where it was.
        /// </summary>
        private void DiscardParsedSequence()
        {
            var l = (inputStream.Position - tagStartPosition);
            inputStream.Position = tagStartPosition;
            while (l-- > 0)
                outputStream.WriteByte((byte)inputStream.ReadByte());
        }

        /// <summary>
        /// Runs after a backslash and a letter. Letters extend the word; a digit or '-' starts its
        /// parameter; a space ends it and is kept as its delimiter; a backslash starts the next
        /// word; any other character ends the word and is handled as tag content.
        /// </summary>
        private void HandleControlWord(char c)
        {
            switch (c)
            {
                case '-':
                    CharToRtfBuffer(c);
                    OnChar = HandleControlValue;
                    break;
                case ' ':
                    CharToRtfBuffer(c);
                    OnChar = HandleTag;
                    break;
                case '\\':
                    // The backslash is not buffered here; HandleControlStart adds it together with
                    // the following character.
                    OnChar = HandleControlStart;
                    break;
                default:
                    if (Char.IsLetter(c))
                        CharToRtfBuffer(c);
                    else
                    {
                        if (Char.IsDigit(c))
                        {
                            CharToRtfBuffer(c);
                            OnChar = HandleControlValue;
                        }
                        else
                        {
                            OnChar = HandleTag;
                            HandleTag(c);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A backslash before a backslash or brace is an escaped literal, which cannot belong to a
        /// tag, so the whole tag is given up. Otherwise the pair is kept: a letter starts a control
        /// word, and any other character forms a one-character control symbol.
        /// </summary>
        private void HandleControlStart(char c)
        {
            switch (c)
            {
                case '\\':
                case '{':
                case '}':
                    DiscardParsedSequence();
                    OnChar = HandleNoTag;
                    break;
                default:
                    CharToRtfBuffer('\\');
                    CharToRtfBuffer(c);
                    if (Char.IsLetter(c))
                    {
                        OnChar = HandleControlWord;
                    }
                    else
                    {
                        OnChar = HandleTag;
                    }
                    break;
            }
        }

        /// <summary>
        /// Collects the digits of a control word's parameter. A backslash starts the next control
        /// word through HandleTag, a space closes the parameter and is kept, and any other
        /// character returns to tag content.
        /// </summary>
        private void HandleControlValue(char c)
        {
            if (Char.IsDigit(c))
                CharToRtfBuffer(c);
            else
            {
                if (c == '\\')
                    HandleTag(c);
                else
                {
                    OnChar = HandleTag;
                    if (c == ' ')
                        CharToRtfBuffer(c);
                    else
                        HandleTag(c);
                }
            }
        }

        /// <summary>
        /// Asks the handler about the current tag text. With exact false it asks whether the text
        /// so far can still become a tag, which is accepted while IsTag stays at 0 or above. With
        /// exact true it asks about the closed tag, which is accepted only when IsTag is positive.
        /// An accepted closed tag leaves the buffer holding the replacement, or the original text
        /// wrapped in delimiters again: "Name" with '#' becomes "#Name#".
        /// </summary>
        private bool MatchesTag(bool exact)
        {
            var evh = TagFoundEvent;
            if (evh != null)
            {
                var arg = new TagCleanerEventArgs(tagTextBuilder.ToString()) { IsTag = exact ? 1 : 0 };
                evh(this, arg);
                if (exact && arg.IsTag > 0)
                {
                    var s = arg.Replace ? arg.Text : string.Format("{0}{1}{0}", tagDelimiter, tagTextBuilder);
                    tagTextBuilder.Clear();
                    tagTextBuilder.Append(s);
                }
                return exact ? arg.IsTag > 0 : arg.IsTag >= 0;
            }
            return false;
        }

        private void HandleNoTag(char c)
        {
            // The opening delimiter is not written here; it reaches the output only through
            // DiscardParsedSequence or inside the rewrapped text from MatchesTag.
            if (c == tagDelimiter)
                StartHandleTag();
            else
                outputStream.WriteByte((byte)c);
        }

        private void HandleTag(char c)
        {
            if (c == tagDelimiter)
                TerminateHandleTag();
            else
            {
                switch (c)
                {
                    case '\\':
                        OnChar = HandleControlStart;
                        break;
                    // Braces go to the RTF buffer, so groups inside the tag keep their order
                    // relative to the control words.
                    case '{':
                    case '}':
                        CharToRtfBuffer(c);
                        break;
                    default:
                        // Line breaks are kept apart so they do not split the tag text.
                        if (c == '\n' || c == '\r')
                        {
                            crlfInTagBuilder.Append(c);
                        }
                        else
                        {
                        CharToTagBuffer(c);
                        // Each plain character is checked at once, so text that cannot become a
                        // tag is given up as early as possible.
                        if (!MatchesTag(false))
                        {
                            DiscardParsedSequence();
                            OnChar = HandleNoTag;
                        }
                    }
                        break;
                }
            }
        }

        private void StartHandleTag()
        {
            OnChar = HandleTag;
            // Position has already moved past the delimiter, hence the minus one.
            tagStartPosition = inputStream.Position - 1;
            tagTextBuilder.Clear();
            rtfBuilder.Clear();
            crlfInTagBuilder.Clear();
        }

        private void TerminateHandleTag()
        {
            if (MatchesTag(true))
            {
                AppendTag();
            }
            else
                DiscardParsedSequence();
            // Both outcomes return to copying plain text.
            OnChar = HandleNoTag;
        }

        private void CharToRtfBuffer(char c)
        {
            rtfBuilder.Append(c);
        }


        private void CharToTagBuffer(char c)
        {
            tagTextBuilder.Append(c);
        }


    }
}
