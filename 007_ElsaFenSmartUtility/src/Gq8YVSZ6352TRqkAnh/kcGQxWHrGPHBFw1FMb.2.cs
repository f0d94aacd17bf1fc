/*
 * Builds machine identifier strings from values read through WMI and through other static methods
 * of the class. The values are either joined as they are or folded into a fixed-shape string of
 * digest bytes. The Compose methods join the chosen sources in a fixed slot order, using the
 * separator returned by iAGT7PZUW(35322). The ComputeHashed methods pass each chosen source, or
 * the string built so far, through eRUfYuvJc and keep two formatted bytes per stage, so skipped
 * slots still add bytes derived from earlier stages. The four private getters each do their lookup
 * on the first call only: a boolean flag is set before the work, and later calls return the cached
 * field, including an empty result from a failed first try.
 */
using System;
using System.Management;
using System.Security.Cryptography;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Gq8YVSZ6352TRqkAnh
{
    internal sealed partial class kcGQxWHrGPHBFw1FMb
    {
        /// <summary>
        /// Joins the values of rHIJnbGY7r, hk7JBbqoBm, JqRJ1CkYcj and aZnJbutbIU, in that order,
        /// for each flag that is set. With includeFirst false and the rest true, the result is
        /// second + sep + third + sep + fourth, with no leading separator. An empty source adds
        /// nothing itself, but a separator is still appended before it when text is already
        /// non-empty, so the result can end with a separator. With all four flags false the result
        /// is "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComposeIdentifier(bool includeFirst, bool includeSecond, bool includeThird, bool includeFourth)
        {
            string text = "";
            if (includeFirst)
            {
                text = rHIJnbGY7r();
            }
            if (includeSecond)
            {
                // Testing text.Length instead of the earlier flags keeps separators between parts
                // only, whether the earlier slots were skipped or returned empty strings.
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += hk7JBbqoBm();
            }
            if (includeThird)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += JqRJ1CkYcj();
            }
            if (includeFourth)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += aZnJbutbIU();
            }
            return text;
        }

        /// <summary>
        /// Uses the same joining scheme as ComposeIdentifier, but the first slot comes from
        /// GetProviderId. Its value is fetched once and cached, so repeated calls get the same
        /// first part even if the underlying call would now give something else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComposeIdentifierWithProviderId(bool includeProviderId, bool includeSecond, bool includeThird, bool includeFourth)
        {
            string text = "";
            if (includeProviderId)
            {
                text = GetProviderId();
            }
            if (includeSecond)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += hk7JBbqoBm();
            }
            if (includeThird)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += JqRJ1CkYcj();
            }
            if (includeFourth)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += aZnJbutbIU();
            }
            return text;
        }

        /// <summary>
        /// The first three slots come from rHIJnbGY7r, APtJ48BpEh and e5eJ25u6uJ, and the cached
        /// provider id is last. Parts always appear in slot order, whatever order the flags are
        /// considered in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComposeIdentifierExtended(bool includeFirst, bool includeSecond, bool includeThird, bool includeProviderId)
        {
            string text = "";
            if (includeFirst)
            {
                text = rHIJnbGY7r();
            }
            if (includeSecond)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += APtJ48BpEh();
            }
            if (includeThird)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += e5eJ25u6uJ();
            }
            // Here the provider id is appended last, whereas ComposeIdentifierWithProviderId puts
            // it first, so the two methods give differently ordered strings for the same provider
            // id.
            if (includeProviderId)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += GetProviderId();
            }
            return text;
        }

        /// <summary>
        /// Has the same three leading sources as ComposeIdentifierExtended, with the last slot
        /// taken from GetFilteredDeviceId. If that lookup found nothing or failed, it returns "",
        /// and with a non-empty prefix the result then ends with the separator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComposeIdentifierWithDeviceId(bool includeFirst, bool includeSecond, bool includeThird, bool includeDeviceId)
        {
            string text = "";
            if (includeFirst)
            {
                text = rHIJnbGY7r();
            }
            if (includeSecond)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += APtJ48BpEh();
            }
            if (includeThird)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += e5eJ25u6uJ();
            }
            if (includeDeviceId)
            {
                if (text.Length > 0)
                {
                    text += fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
                }
                text += GetFilteredDeviceId();
            }
            return text;
        }

        /// <summary>
        /// Builds a fixed-shape string in four stages. Each stage appends two bytes of an eRUfYuvJc
        /// result, formatted with the format string from iAGT7PZUW(38694), followed by the
        /// separator. A last stage appends two more bytes with no separator. For a chosen source,
        /// the digest input is the UTF-16 bytes of that source's value; for a skipped slot, it is
        /// the text built so far. Indexes up to 15 are read, so eRUfYuvJc must return at least 16
        /// bytes or an IndexOutOfRangeException escapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComputeHashedIdentifier(bool includeFirst, bool includeSecond, bool includeThird, bool includeDeviceId)
        {
            string text = "";
            // This static setting is process-wide. Every RSACryptoServiceProvider created after
            // this point, in this class or elsewhere, uses the machine key store instead of the
            // current user's store.
            RSACryptoServiceProvider.UseMachineKeyStore = true;
            if (includeFirst)
            {
                // Encoding.Unicode is UTF-16 little-endian. Changing the encoding would change
                // every byte picked below and so the whole result.
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(rHIJnbGY7r()));
                // Chosen sources use bytes 3 and 11, and the two formatted bytes are written back
                // to back, so the width of each stage depends on the format string.
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                // When the first slot is skipped, text starts from the fixed string
                // iAGT7PZUW(38702). No separator follows it, unlike the chosen branch.
                text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38702);
            }
            if (includeSecond)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(APtJ48BpEh()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                // For a skipped slot, the running text is digested and bytes 15 and 7 are kept, so
                // this part depends on everything appended before it. With all four flags false,
                // every stage derives only from the fixed starting string, and no machine value is
                // read.
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[15].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[7].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            if (includeThird)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(e5eJ25u6uJ()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                // Skipped third slots take bytes 2 and 14, and skipped fourth slots take bytes 1
                // and 9. The byte pair used therefore differs by position, not just by input.
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[2].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[14].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            if (includeDeviceId)
            {
                // The fourth slot reads GetDeviceId, the variant without the 38794 filter.
                // ComposeIdentifierWithDeviceId uses GetFilteredDeviceId instead, so the two can
                // pick different instances.
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(GetDeviceId()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[1].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[9].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            // The closing pair digests the whole string, including the trailing separator of the
            // fourth stage. A change in any earlier stage therefore also changes these last two
            // bytes. The result ends with them and carries no final separator.
            byte[] finalHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
            text += finalHash[1].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
            text += finalHash[9].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
            return text;
        }

        /// <summary>
        /// Runs the same stages as ComputeHashedIdentifier, with the fourth chosen source taken
        /// from mGnJim0jj0. The skipped-slot byte indices are identical, so with the last flag
        /// false this gives the same string as ComputeHashedIdentifier with its last flag false,
        /// provided the first three sources return the same values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComputeHashedIdentifierWithAlternateId(bool includeFirst, bool includeSecond, bool includeThird, bool includeAlternateId)
        {
            string text = "";
            RSACryptoServiceProvider.UseMachineKeyStore = true;
            if (includeFirst)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(rHIJnbGY7r()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38702);
            }
            if (includeSecond)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(APtJ48BpEh()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[15].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[7].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            if (includeThird)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(e5eJ25u6uJ()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[2].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[14].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            if (includeAlternateId)
            {
                // A chosen slot always digests its source value, even when that value is "". The
                // result therefore differs from the skipped branch, which digests the running
                // text.
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(mGnJim0jj0()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[1].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[9].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            byte[] finalHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
            text += finalHash[1].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
            text += finalHash[9].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
            return text;
        }

        /// <summary>
        /// Runs the same stages again, with the fourth chosen source taken from
        /// GetDiskSerialNumber, whose result is cached after the first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComputeHashedIdentifierWithDiskSerial(bool includeFirst, bool includeSecond, bool includeThird, bool includeDiskSerial)
        {
            string text = "";
            RSACryptoServiceProvider.UseMachineKeyStore = true;
            if (includeFirst)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(rHIJnbGY7r()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38702);
            }
            if (includeSecond)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(APtJ48BpEh()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[15].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[7].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            if (includeThird)
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(e5eJ25u6uJ()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[2].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[14].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            if (includeDiskSerial)
            {
                // When GetDiskSerialNumber found nothing, it returns "", and the digest of the
                // empty byte array is used here rather than the running-text digest of the skipped
                // branch.
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(GetDiskSerialNumber()));
                text += hash[3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[11].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            else
            {
                byte[] hash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
                text += hash[1].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                text = text + hash[9].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322);
            }
            // The final pair is computed exactly as in the two sibling methods.
            byte[] finalHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(System.Text.Encoding.Unicode.GetBytes(text));
            text += finalHash[1].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
            text += finalHash[9].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
            return text;
        }

        /// <summary>
        /// Returns the cached value after the first call. The flag is set before the try, so an
        /// empty result or a failure is cached and the WMI enumeration is not repeated. It takes
        /// the first instance of the class named by iAGT7PZUW(38716) whose 38750 property passes
        /// all filters, then keeps only the text after the last backslash.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetFilteredDeviceId()
        {
            if (!fbxJCAwLDa)
            {
                fbxJCAwLDa = true;
                try
                {
                    string text = string.Empty;
                    // Errors while creating the class or enumerating its instances go to the outer
                    // catch, which caches "".
                    ManagementClass managementClass = new ManagementClass(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38716));
                    ManagementObjectCollection managementObjectCollection = managementClass.GetInstances();
                    foreach (ManagementObject item in managementObjectCollection)
                    {
                        // If a property read throws after text has been set, this catch keeps that
                        // unfiltered value. No later instance is examined, because the test at the
                        // top of the loop requires text to be empty.
                        try
                        {
                            // An instance whose 38750 property is missing or null is passed over,
                            // and the loop moves to the next one.
                            if (text == string.Empty && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38750)] != null && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38750)].Value != null)
                            {
                                text = item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38750)].Value.ToString();
                                // A value containing the substring from 38776 is rejected.
                                // IndexOf(string) compares using the current culture.
                                if (text.Length > 0 && text.IndexOf(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38776)) >= 0)
                                {
                                    text = "";
                                }
                                // The 38794 value is upper-cased before the substring search, so
                                // this filter ignores that value's case. The 38838 comparisons
                                // below are exact and case-sensitive.
                                if (item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38794)] != null && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38794)].Value != null && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38794)].Value.ToString().ToUpper()
                                    .IndexOf(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38816)) >= 0)
                                {
                                    text = "";
                                }
                                // An instance is also rejected when its 38838 property equals
                                // either of two fixed strings.
                                if (item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)] != null && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].Value != null)
                                {
                                    if (item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].Value.ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38868))
                                    {
                                        text = "";
                                    }
                                    if (item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].Value.ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38878))
                                    {
                                        text = "";
                                    }
                                }
                                // An empty value moves on to the next instance, while the first
                                // value that passes ends the loop, so the enumeration order
                                // decides which instance wins.
                                if (text.Length == 0)
                                {
                                    text = string.Empty;
                                    continue;
                                }
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // When no instance passed, text is "", and the split below is skipped, so ""
                    // is cached.
                    if (text == string.Empty)
                    {
                        text = "";
                    }
                    MalJpqFS7A = text;
                    if (MalJpqFS7A.Length > 0)
                    {
                        string[] array;
                        // Keeps the last segment after splitting on backslashes: "A\B\C" becomes
                        // "C", a value with no backslash stays whole, and a trailing backslash
                        // gives "".
                        array = MalJpqFS7A.Split('\\');
                        MalJpqFS7A = array[array.Length - 1];
                    }
                }
                catch
                {
                    MalJpqFS7A = "";
                }
            }
            return MalJpqFS7A;
        }

        /// <summary>
        /// Does the same lookup as GetFilteredDeviceId but without the 38794 check, and has its own
        /// flag and cache field. Each of the two is computed at most once, and they can settle on
        /// different instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetDeviceId()
        {
            if (!GJaJcBZZac)
            {
                GJaJcBZZac = true;
                try
                {
                    string text = string.Empty;
                    ManagementClass managementClass = new ManagementClass(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38716));
                    ManagementObjectCollection managementObjectCollection = managementClass.GetInstances();
                    foreach (ManagementObject item in managementObjectCollection)
                    {
                        try
                        {
                            if (text == string.Empty && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38750)] != null && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38750)].Value != null)
                            {
                                text = item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38750)].Value.ToString();
                                if (text.Length > 0 && text.IndexOf(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38776)) >= 0)
                                {
                                    text = "";
                                }
                                if (item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)] != null && item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].Value != null)
                                {
                                    if (item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].Value.ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38868))
                                    {
                                        text = "";
                                    }
                                    if (item.Properties[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].Value.ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38878))
                                    {
                                        text = "";
                                    }
                                }
                                // Without the 38794 filter, an instance rejected by
                                // GetFilteredDeviceId can be chosen here.
                                if (text.Length == 0)
                                {
                                    text = string.Empty;
                                    continue;
                                }
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (text == string.Empty)
                    {
                        text = "";
                    }
                    dqWJvdqsoa = text;
                    if (dqWJvdqsoa.Length > 0)
                    {
                        string[] array;
                        array = dqWJvdqsoa.Split('\\');
                        dqWJvdqsoa = array[array.Length - 1];
                    }
                }
                catch
                {
                    dqWJvdqsoa = "";
                }
            }
            return dqWJvdqsoa;
        }

        /// <summary>
        /// Looks up a value in two passes. The first pass uses the 24954 property of qualifying
        /// results of query 38890. If none is usable, their 38952 values become keys for a search
        /// of the results of query 39006.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetDiskSerialNumber()
        {
            // The flag is set before the try, so whatever the first call stored, including ""
            // after an exception, is returned on every later call.
            if (zeDJxCQgSE)
            {
                return MsgJXgBvR3;
            }
            zeDJxCQgSE = true;
            try
            {
                ArrayList arrayList = new ArrayList();
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38890));
                foreach (ManagementObject item in managementObjectSearcher.Get())
                {
                    // A result qualifies only when 38952 and 38838 are non-null and 38838 equals
                    // neither fixed string. The item[...] indexer throws when a property name does
                    // not exist, and the outer catch then ends the whole lookup with "".
                    if (item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38952)] != null && item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)] != null && item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].ToString() != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38868) && item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].ToString() != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38878))
                    {
                        bool flag = true;
                        // An exact, case-sensitive match on 38794 excludes the result.
                        // GetFilteredDeviceId matches the same property by upper-cased substring
                        // instead.
                        if (item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38794)] != null && item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38794)].ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38972))
                        {
                            flag = false;
                        }
                        if (flag)
                        {
                            object obj;
                            if (item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)] != null)
                            {
                                obj = item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)];
                                if (obj != null && !(obj.ToString().Trim() == string.Empty) && obj.ToString()[0] != Convert.ToChar(31))
                                {
                                    MsgJXgBvR3 = obj.ToString().Trim();
                                    return MsgJXgBvR3;
                                }
                            }
                            // Keys are added in result order, which sets the order in which the
                            // second pass tries them.
                            arrayList.Add(item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38952)].ToString());
                        }
                    }
                }
                // The second collection is enumerated again for each key, and the first key whose
                // match has a usable value wins.
                managementObjectSearcher = new ManagementObjectSearcher(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39006));
                ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
                foreach (string item2 in arrayList)
                {
                    foreach (ManagementObject item3 in managementObjectCollection)
                    {
                        // A match needs exact string equality between the 39076 property and the
                        // key.
                        if (item3[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39076)] != null)
                        {
                            string text = item3[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39076)].ToString();
                            if (text == item2 && item3[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)] != null)
                            {
                                object obj2 = item3[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)];
                                // An empty or U+001F-prefixed value breaks out of the inner loop
                                // only, so the search moves to the next key rather than to other
                                // results for this key. A whitespace-only value passes this test
                                // and trims to "", which is then cached and returned.
                                if (obj2 == null || obj2.ToString() == string.Empty || obj2.ToString()[0] == Convert.ToChar(31))
                                {
                                    break;
                                }
                                // Values from the second pass are trimmed and have every
                                // occurrence of the 24766 string removed, a step the first pass
                                // does not apply.
                                MsgJXgBvR3 = obj2.ToString().Trim().Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24766), "");
                                return MsgJXgBvR3;
                            }
                        }
                    }
                }
                // When neither pass finds a value, "" is cached so the queries are not run again.
                MsgJXgBvR3 = "";
                return "";
            }
            catch
            {
                MsgJXgBvR3 = "";
            }
            return "";
        }

        /// <summary>
        /// Caches the result of TpS2VFrE2m0rFGhs00.WwLlWMmHj0 on the first call. If that call
        /// throws, the fixed fallback iAGT7PZUW(39086) is cached instead. The flag is set first, so
        /// the call is attempted at most once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetProviderId()
        {
            if (!itvJ8AJOE7)
            {
                itvJ8AJOE7 = true;
                try
                {
                    ecAJ6dih1o = TpS2VFrE2m0rFGhs00.WwLlWMmHj0();
                }
                catch
                {
                    ecAJ6dih1o = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39086);
                }
            }
            return ecAJ6dih1o;
        }
    }
}
