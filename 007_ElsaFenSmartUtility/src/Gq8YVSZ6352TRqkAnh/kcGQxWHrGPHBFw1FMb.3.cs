/*
 * Builds machine-bound identifiers, checks them against codes gathered from the machine, and holds
 * RSA key components. The GetHardwareId methods hash a string from a source method chosen by
 * version, then cut the formatted output into a twenty-character code in five groups of four.
 * GetDefaultHardwareId does the same with fixed flags and caches the result. On its first call,
 * CollectHardwareHashes fills two static codes and two static lists from machine values and
 * management queries; MatchesHardwareId then compares the first four groups of a supplied
 * identifier against them. cJQs0hmvEmja93tMhy loads key parts from XML or RSAParameters into its
 * own number fields.
 */
namespace Gq8YVSZ6352TRqkAnh
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;

    internal sealed partial class kcGQxWHrGPHBFw1FMb
    {
        internal partial class tNHDZYMWmtbLrMrOC8
        {
            /// <summary>
            /// Takes the string that GZ5J9fNg9Z builds from the four flags and hashes it with
            /// NBSFYDSqkuRjrv3ND8.aRDlSnWQ5S. It then formats the result into five groups of four
            /// characters. V2 and V3 repeat these steps with only the source method changed.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static string GetHardwareIdV1(bool option1, bool option2, bool option3, bool option4)
            {
                string key = kcGQxWHrGPHBFw1FMb.GZ5J9fNg9Z(option1, option2, option3, option4);
                byte[] keyBytes = kcGQxWHrGPHBFw1FMb.jFAJJsatM5(key);
                // Every identifier method here calls YKklryI1kq right before aRDlSnWQ5S; keep that
                // order when moving these steps.
                kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.YKklryI1kq();
                byte[] hashBytes = kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.aRDlSnWQ5S(key);
                // key is reused as the output buffer. The hash bytes are formatted first and the
                // bytes from jFAJJsatM5 are appended after them. So the latter reach the final
                // code only when the formatted hash is shorter than twenty characters.
                key = "";
                for (int i = 0; i < hashBytes.Length; ++i)
                {
                    key = key + hashBytes[i].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                }
                for (int j = 0; j < keyBytes.Length; ++j)
                {
                    key = key + keyBytes[j].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                }
                // Substring throws ArgumentOutOfRangeException when the combined text is under
                // twenty characters; otherwise everything past index 19 is dropped.
                key = key.Substring(0x0, 20);
                // Splits the twenty characters at offsets 0, 4, 8, 12 and 16, joined by the
                // separator string. For example, "0123456789ABCDEFGHIJ" becomes 0123, 4567, 89AB,
                // CDEF and GHIJ with the separator between each pair. MatchesHardwareId removes
                // this same separator before comparing.
                key = key.Substring(0x0, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x4, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x8, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0xc, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x10, 4);
                return key;
            }

            /// <summary>
            /// Same pipeline as GetHardwareIdV1, with LGKJWGXNUI as the source of the hashed
            /// string.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static string GetHardwareIdV2(bool option1, bool option2, bool option3, bool option4)
            {
                string key = kcGQxWHrGPHBFw1FMb.LGKJWGXNUI(option1, option2, option3, option4);
                byte[] keyBytes = kcGQxWHrGPHBFw1FMb.jFAJJsatM5(key);
                kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.YKklryI1kq();
                byte[] hashBytes = kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.aRDlSnWQ5S(key);
                key = "";
                for (int i = 0; i < hashBytes.Length; ++i)
                {
                    key = key + hashBytes[i].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                }
                for (int j = 0; j < keyBytes.Length; ++j)
                {
                    key = key + keyBytes[j].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                }
                key = key.Substring(0x0, 20);
                key = key.Substring(0x0, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x4, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x8, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0xc, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x10, 4);
                return key;
            }

            /// <summary>
            /// Same pipeline as GetHardwareIdV1, with sOKJeBDBn9 as the source of the hashed
            /// string.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static string GetHardwareIdV3(bool option1, bool option2, bool option3, bool option4)
            {
                string key = kcGQxWHrGPHBFw1FMb.sOKJeBDBn9(option1, option2, option3, option4);
                byte[] keyBytes = kcGQxWHrGPHBFw1FMb.jFAJJsatM5(key);
                kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.YKklryI1kq();
                byte[] hashBytes = kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.aRDlSnWQ5S(key);
                key = "";
                for (int i = 0; i < hashBytes.Length; ++i)
                {
                    key = key + hashBytes[i].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                }
                for (int j = 0; j < keyBytes.Length; ++j)
                {
                    key = key + keyBytes[j].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                }
                key = key.Substring(0x0, 20);
                key = key.Substring(0x0, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x4, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x8, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0xc, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x10, 4);
                return key;
            }

            /// <summary>
            /// Returns the unhashed, unformatted string from ScoJ5559Zh, passing the four flags
            /// through unchanged. The V2 and V3 raw methods do the same with LW1JfI0pC8 and
            /// dPDJOqLBra.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static string GetRawHardwareIdV1(bool option1, bool option2, bool option3, bool option4)
            {
                return kcGQxWHrGPHBFw1FMb.ScoJ5559Zh(option1, option2, option3, option4);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static string GetRawHardwareIdV2(bool option1, bool option2, bool option3, bool option4)
            {
                return kcGQxWHrGPHBFw1FMb.LW1JfI0pC8(option1, option2, option3, option4);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static string GetRawHardwareIdV3(bool option1, bool option2, bool option3, bool option4)
            {
                return kcGQxWHrGPHBFw1FMb.dPDJOqLBra(option1, option2, option3, option4);
            }

            /// <summary>
            /// The private constructor keeps the type from being created outside itself, so its
            /// members are reached through the type; like the other constructors here, it runs
            /// k68ft1xz4Jwwx.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private tNHDZYMWmtbLrMrOC8()
            {
                XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf.k68ft1xz4Jwwx();
            }

            /// <summary>
            /// Concatenates the red, green and blue components, each formatted with the same format
            /// string, and drops alpha. StringToColor reads fixed three-character fields, so the
            /// pair only round-trips when that format yields three characters per component.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static string ColorToString(Color color)
            {
                byte red = color.R;
                return red.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39296)) + color.G.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39296)) + color.B.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39296));
            }

            /// <summary>
            /// Reads decimal bytes from characters 0–2, 3–5 and 6–8, so "255000128" gives red 255,
            /// green 0 and blue 128 with full alpha. Text under nine characters throws
            /// ArgumentOutOfRangeException, and a field such as "256" or "abc" makes Convert.ToByte
            /// throw.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static Color StringToColor(string text)
            {
                return Color.FromArgb(Convert.ToByte(text.Substring(0x0, 3)), Convert.ToByte(text.Substring(0x3, 3)), Convert.ToByte(text.Substring(0x6, 3)));
            }

            /// <summary>
            /// Draws the icon at the top-left origin of the given surface, at the icon's own size.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void DrawIcon(Icon icon, Graphics graphics)
            {
                graphics.DrawIcon(icon, 0x0, 0x0);
            }

            /// <summary>
            /// Returns false for null input, or when fewer than 16 characters remain after
            /// uppercasing, removing the group separator and trimming. Otherwise each enabled flag
            /// checks one four-character group against the values CollectHardwareHashes gathered,
            /// and any mismatch fails.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool MatchesHardwareId(string hardwareId, bool checkFirst, bool checkSecond, bool checkThird, bool checkFourth)
            {
                if (hardwareId == null)
                {
                    return false;
                }
                // Uppercasing matters because every stored code is uppercased too. Trimming after
                // removing separators lets leading or trailing spaces pass.
                string normalized = hardwareId.ToUpper().Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322), "").Trim();
                // Only 16 characters are required because only four groups are checked; characters
                // from index 16 on, the fifth group, are never compared.
                if (normalized.Length < 0x10)
                {
                    return false;
                }
                // Fills the stored codes on first use; later calls return at once from its flag
                // check.
                CollectHardwareHashes();
                // The first and third groups must equal single stored codes, while the second and
                // fourth only need to appear in their lists, which can hold several codes. A
                // disabled flag skips its group entirely, so passing all four flags as false
                // returns true for any input of 16 or more characters.
                if (checkFirst && (normalized.Substring(0x0, 4) != aJkdDVkfgO))
                {
                    return false;
                }
                if (checkSecond && !gchdUSRp0m.Contains(normalized.Substring(0x4, 4)))
                {
                    return false;
                }
                if (checkThird && (normalized.Substring(0x8, 4) != o1sdq8PAVI))
                {
                    return false;
                }
                if (checkFourth && !Gb6dIQrtAy.Contains(normalized.Substring(0xc, 4)))
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Gathers only on the first call. The flag is set before any work, so a failure
            /// partway through leaves the lists partly filled and is not retried. Each code is
            /// built the same way: the Unicode bytes of a value are hashed by eRUfYuvJc, and bytes
            /// 3 and 11 of the hash are formatted, joined and uppercased.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void CollectHardwareHashes()
            {
                if (MwQdwLwEaM)
                {
                    return;
                }
                MwQdwLwEaM = true;
                // These two steps sit outside any try block, so an exception from rHIJnbGY7r,
                // e5eJ25u6uJ or eRUfYuvJc reaches the caller. A hash shorter than twelve bytes
                // would throw IndexOutOfRangeException at index 11.
                byte[] firstHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(kcGQxWHrGPHBFw1FMb.rHIJnbGY7r()));
                aJkdDVkfgO = firstHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + firstHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                aJkdDVkfgO = aJkdDVkfgO.ToUpper();
                byte[] thirdHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(kcGQxWHrGPHBFw1FMb.e5eJ25u6uJ()));
                o1sdq8PAVI = thirdHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + thirdHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                o1sdq8PAVI = o1sdq8PAVI.ToUpper();
                // The value from AUQG6gavfV is kept only when it is non-null, exactly twelve
                // characters long and not equal to the excluded string. Any exception is
                // swallowed, so the later queries still run.
                try
                {
                    string address = kcGQxWHrGPHBFw1FMb.uQXjmquyEffbgZ6PMq.AUQG6gavfV();
                    if (((address != null) && (address.Length == 0xc)) && (address != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39374)))
                    {
                        byte[] addressHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(address));
                        address = addressHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + addressHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                        address = address.ToUpper();
                        // Checking Contains before Add keeps each list free of duplicates when
                        // several sources hash to the same code.
                        if (!gchdUSRp0m.Contains(address))
                        {
                            gchdUSRp0m.Add(address);
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    // The outer try covers creating the class and enumerating it. Each instance
                    // has its own try block, so one unreadable instance is skipped without ending
                    // the loop.
                    ManagementClass adapterClass = new ManagementClass(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39162));
                    foreach (ManagementObject adapter in adapterClass.GetInstances())
                    {
                        try
                        {
                            if (adapter[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39254)] != null)
                            {
                                // The property text is uppercased and one substring is removed. It
                                // must then pass the same twelve-character and excluded-value
                                // checks used for the result of AUQG6gavfV.
                                string address = adapter[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39254)].ToString().ToUpper().Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26982), "");
                                if ((address.Length == 0xc) && (address != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39374)))
                                {
                                    byte[] addressHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(address));
                                    address = addressHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + addressHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                                    address = address.ToUpper();
                                    if (!gchdUSRp0m.Contains(address))
                                    {
                                        gchdUSRp0m.Add(address);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                // The fourth list starts with codes from mGnJim0jj0, BQZJRvn9L8 and y6CJT6oMhU. If
                // any of these three throws, the outer catch skips the rest of them and both
                // queries below.
                try
                {
                    byte[] valueHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(kcGQxWHrGPHBFw1FMb.mGnJim0jj0()));
                    string firstCode = valueHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + valueHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                    firstCode = firstCode.ToUpper();
                    if (!Gb6dIQrtAy.Contains(firstCode))
                    {
                        Gb6dIQrtAy.Add(firstCode);
                    }
                    valueHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(kcGQxWHrGPHBFw1FMb.BQZJRvn9L8()));
                    string secondCode = valueHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + valueHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                    secondCode = secondCode.ToUpper();
                    if (!Gb6dIQrtAy.Contains(secondCode))
                    {
                        Gb6dIQrtAy.Add(secondCode);
                    }
                    valueHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(kcGQxWHrGPHBFw1FMb.y6CJT6oMhU()));
                    string thirdCode = valueHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + valueHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                    thirdCode = thirdCode.ToUpper();
                    if (!Gb6dIQrtAy.Contains(thirdCode))
                    {
                        Gb6dIQrtAy.Add(thirdCode);
                    }
                    // Because of this inner try, a failing query leaves the three codes above in
                    // place; a failure in the first query also skips the second.
                    try
                    {
                        ManagementObjectSearcher searcher = new ManagementObjectSearcher(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38890));
                        foreach (ManagementObject drive in searcher.Get())
                        {
                            bool include;
                            // A result is used only when two properties are present and one of
                            // them differs from both excluded strings. A further property equal to
                            // a third string turns include off.
                            if (((drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38952)] != null) && (drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)] != null)) && ((drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].ToString() != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38868)) && (drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38838)].ToString() != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38878))))
                            {
                                include = true;
                                if ((drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38794)] != null) && (drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38794)].ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38972)))
                                {
                                    include = false;
                                }
                                if (include && (drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)] != null))
                                {
                                    object serial = drive[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)];
                                    // The serial must be non-blank after trimming and must not
                                    // start with the control character 0x1F. A blank string fails
                                    // first, so position 0 is never read from an empty string.
                                    if (((serial != null) && (serial.ToString().Trim() != string.Empty)) && (serial.ToString()[0x0] != Convert.ToChar(0x1f)))
                                    {
                                        string driveCode = serial.ToString().Trim();
                                        // Always true after the blank check above; the hashed text
                                        // is the trimmed serial.
                                        if (driveCode.Length > 0)
                                        {
                                            byte[] driveHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(driveCode));
                                            driveCode = driveHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + driveHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                                            driveCode = driveCode.ToUpper();
                                            if (!Gb6dIQrtAy.Contains(driveCode))
                                            {
                                                Gb6dIQrtAy.Add(driveCode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The second query reads the same serial property but only rejects an
                        // exactly empty string. It then trims and removes one substring before the
                        // length check, and that check is what screens out values that become
                        // empty.
                        searcher = new ManagementObjectSearcher(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39006));
                        foreach (ManagementObject item in searcher.Get())
                        {
                            if (item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)] != null)
                            {
                                object serial = item[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24954)];
                                if (((serial != null) && (serial.ToString() != string.Empty)) && (serial.ToString()[0x0] != Convert.ToChar(0x1f)))
                                {
                                    string itemCode = serial.ToString().Trim().Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24766), "");
                                    if (itemCode.Length > 0)
                                    {
                                        byte[] itemHash = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.eRUfYuvJc(Encoding.Unicode.GetBytes(itemCode));
                                        itemCode = itemHash[0x3].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694)) + itemHash[0xb].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                                        itemCode = itemCode.ToUpper();
                                        if (!Gb6dIQrtAy.Contains(itemCode))
                                        {
                                            Gb6dIQrtAy.Add(itemCode);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Returns the cached identifier when one exists. Otherwise it builds one from
            /// GZ5J9fNg9Z with flags true, true, true, false, using the same steps as
            /// GetHardwareIdV1, and caches it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static string GetDefaultHardwareId()
            {
                // The static constructor sets this cache to an empty string, so a non-empty value
                // means an earlier call finished.
                if (sIHd7F895A.Length > 0)
                {
                    return sIHd7F895A;
                }
                try
                {
                    string key = kcGQxWHrGPHBFw1FMb.GZ5J9fNg9Z(true, true, true, false);
                    byte[] keyBytes = kcGQxWHrGPHBFw1FMb.jFAJJsatM5(key);
                    kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.YKklryI1kq();
                    byte[] hashBytes = kcGQxWHrGPHBFw1FMb.NBSFYDSqkuRjrv3ND8.aRDlSnWQ5S(key);
                    key = "";
                    for (int i = 0; i < hashBytes.Length; ++i)
                    {
                        key = key + hashBytes[i].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                    }
                    for (int j = 0; j < keyBytes.Length; ++j)
                    {
                        key = key + keyBytes[j].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38694));
                    }
                    key = key.Substring(0x0, 20);
                    key = key.Substring(0x0, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x4, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x8, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0xc, 4) + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35322) + key.Substring(0x10, 4);
                    sIHd7F895A = key;
                }
                catch
                {
                    // Any failure caches the fallback string from the table, so later calls return
                    // that fallback without retrying the computation.
                    sIHd7F895A = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39402);
                }
                return sIHd7F895A;
            }

            /// <summary>
            /// Runs k68ft1xz4Jwwx before any field is set, then gives every static field its
            /// starting value. The codes and cache start empty, the lists start empty, three flags
            /// are set true and one false. MwQdwLwEaM starts false, so the first
            /// CollectHardwareHashes call does the gathering.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static tNHDZYMWmtbLrMrOC8()
            {
                XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf.k68ft1xz4Jwwx();
                sIHd7F895A = "";
                lx2dHKsWsC = true;
                pKOdZiR0AZ = true;
                UcKdMGUuRJ = true;
                PhbdmE8BPm = false;
                aJkdDVkfgO = "";
                o1sdq8PAVI = "";
                // The lists must exist before CollectHardwareHashes or MatchesHardwareId run,
                // since both call Contains on them.
                gchdUSRp0m = new ArrayList();
                Gb6dIQrtAy = new ArrayList();
                MwQdwLwEaM = false;
            }
        }

        internal partial class cJQs0hmvEmja93tMhy : RSA
        {
            private static byte[] sharedBuffer;
            /// <summary>
            /// Key size in bytes; 128 when the parameterless constructor is used.
            /// </summary>
            private int keySizeBytes = 128;
            /// <summary>
            /// Key components held as Dqjk4Dq0IjnbNFJdZr values built from byte arrays. The
            /// private-key fields stay null when only public parts are loaded.
            /// </summary>
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr modulus;
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr exponent;
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr primeP;
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr primeQ;
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr exponentP;
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr exponentQ;
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr inverseQ;
            private kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr privateExponent;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public cJQs0hmvEmja93tMhy()
            {
                XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf.k68ft1xz4Jwwx();
            }

            /// <summary>
            /// Converts a size in bits to bytes with integer division, dropping any partial byte:
            /// 2048 gives 256 and 1028 gives 128.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public cJQs0hmvEmja93tMhy(int keySize)
            {
                XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf.k68ft1xz4Jwwx();
                this.keySizeBytes = keySize / 0x8;
            }

            /// <summary>
            /// Clears all eight components before reading, so a component missing from the XML ends
            /// up null instead of keeping an earlier value. With the reader's XmlResolver set to
            /// null, no external resources are fetched while parsing.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override void FromXmlString(string xmlString)
            {
                StringReader stringReader = new StringReader(xmlString);
                XmlTextReader reader = new XmlTextReader(stringReader);
                reader.XmlResolver = null;
                this.privateExponent = null;
                this.modulus = this.exponent = this.primeP = this.primeQ = this.exponentP = this.exponentQ = this.inverseQ = null;
                while (true)
                {
                    // MoveToContent skips whitespace, comments and processing instructions; None
                    // marks the end of input and ends the method.
                    XmlNodeType nodeType = reader.MoveToContent();
                    if (nodeType == XmlNodeType.None)
                    {
                        return;
                    }
                    // End tags are consumed here, including those of the root and of any leaf read
                    // by ReadString below.
                    if (nodeType == XmlNodeType.EndElement)
                    {
                        reader.ReadEndElement();
                        continue;
                    }
                    // Any other content node, such as loose text between elements, throws
                    // ArgumentException.
                    if (nodeType != XmlNodeType.Element)
                    {
                        throw new ArgumentException();
                    }
                    string name = reader.Name;
                    // The eight tag names are tried in order; when yM2dAL1mI8 returns true for
                    // one, the loop moves on to the next node.
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39454), ref this.modulus))
                    {
                        continue;
                    }
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39472), ref this.exponent))
                    {
                        continue;
                    }
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39492), ref this.primeP))
                    {
                        continue;
                    }
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39498), ref this.primeQ))
                    {
                        continue;
                    }
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39504), ref this.exponentP))
                    {
                        continue;
                    }
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39512), ref this.exponentQ))
                    {
                        continue;
                    }
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39520), ref this.inverseQ))
                    {
                        continue;
                    }
                    if (yM2dAL1mI8(reader, name, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39540), ref this.privateExponent))
                    {
                        continue;
                    }
                    // For an element none of the tests accepted, ReadString moves past its start
                    // tag and reads its text. On the root it stops at the first child, which the
                    // next pass handles. On an unknown leaf it leaves the end tag for the check
                    // above.
                    reader.ReadString();
                }
            }

            /// <summary>
            /// Modulus and Exponent are wrapped unconditionally. Each private component becomes
            /// null when its array is null, so public-only parameters give a public-only key.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override void ImportParameters(RSAParameters parameters)
            {
                this.modulus = new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.Modulus);
                this.exponent = new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.Exponent);
                this.primeP = !ReferenceEquals(parameters.P, null) ? new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.P) : null;
                this.primeQ = !ReferenceEquals(parameters.Q, null) ? new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.Q) : null;
                this.exponentP = !ReferenceEquals(parameters.DP, null) ? new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.DP) : null;
                this.exponentQ = !ReferenceEquals(parameters.DQ, null) ? new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.DQ) : null;
                this.inverseQ = !ReferenceEquals(parameters.InverseQ, null) ? new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.InverseQ) : null;
                this.privateExponent = !ReferenceEquals(parameters.D, null) ? new kcGQxWHrGPHBFw1FMb.Dqjk4Dq0IjnbNFJdZr(parameters.D) : null;
            }
        }
    }
}
