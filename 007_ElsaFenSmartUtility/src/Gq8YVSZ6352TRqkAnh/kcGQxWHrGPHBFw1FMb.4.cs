/*
 * Gathers the current values of many fields of the enclosing instance into a new
 * a5VoDDvLrppUdj9tqf and returns it. The values are split across three u12Clgj73xSPVDie4B groups.
 * Each group is created with a name, then filled by seFWD8eLjJ calls that pass a key string, the
 * field's text, and an empty third argument, and only then appended through
 * data.ovJ93h1KIQ().xO9WhaMqMn. Entries and groups appear in the order of the calls. Two flags
 * pick one of three renderings for NH5PEHVwbD, and DVD5xtwGXE is flattened into a single delimited
 * string. No field of the instance is assigned here, so calling it repeatedly gives the same
 * result while the fields are unchanged.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Gq8YVSZ6352TRqkAnh
{
    internal sealed partial class kcGQxWHrGPHBFw1FMb
    {
        internal sealed partial class FatM56kFlsmsGgdOq7
        {
            /// <summary>
            /// NoInlining keeps this method as its own frame at run time. Every field read through
            /// ToString must be non-null when this runs, or the call throws NullReferenceException
            /// and no data is returned.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public a5VoDDvLrppUdj9tqf krhepdNAWr(bool formatIdBytes, bool useIdText)
            {
                // The container that is returned; it receives the three groups, one after another,
                // below.
                a5VoDDvLrppUdj9tqf data = new a5VoDDvLrppUdj9tqf();
                // The first group's name, like every key in this method, is looked up from
                // iAGT7PZUW by a fixed integer rather than written inline.
                u12Clgj73xSPVDie4B group = new u12Clgj73xSPVDie4B(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43290));
                // Every seFWD8eLjJ call in this method passes "" as the third argument; only the
                // key and the value text vary.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43326), fudPWYpD76.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43388), nC2PeW0jxt.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43444), ax7PPqBl9w.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43494), DiTP5YZkyw.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43526), La9Pf2UVoZ.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43566), RtvPOVN4wO.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43602), UIKPLJtEgV.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43622), AKJPRK7ojR.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43642), aQuPT3GLPA.ToString(), "");
                // This entry and the next always carry an empty value, whatever state the instance
                // is in.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43670), "", "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43738), "", "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43818), MDJPv9sIfQ.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43860), k4ZPcrOZ8R.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43900), YKVPnMI2WB.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43944), PBCPbhPBdK.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43982), aqPPBDUoKm.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44056), L2VP4K0rSv.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44106), ehpP19SSKR.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44144), xkDP292l34.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44190), rxYP7bDPXd.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44226), utePHl8wlm.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44264), CsyPZubWuA.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44310), zJIPMLq5g3.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44348), nW1PmCQtB7.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44384), YuxPDVtdUI.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44426), YP0PqL71uX.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44464), MiIPUCIg3j.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44496), N29PIq3C9p.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44528), sL5PwKAJh7.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44604), UngPXX7ieW.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44668), spPPFHAknc.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44718), LL8PaMJDjr.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44782), wdjPuS0PNy.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44846), TDGPsb91q1.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44916), IHvPgHBRvS.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44974), XEePohTHTm.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45020), C9QPA9qhMg.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45088), JTgPtm65A8.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45168), W8fPrp6EO4.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45264), T0ZP6DUYcs.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45350), EfKP8C03yP.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45402), S9KP0iiryW.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45454), Tu5PhpLb2W.ToString(), "");
                // Both key and value come from fixed lookups, so this entry and the next are the
                // same on every call.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45516), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45578), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45592), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45648), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45660), kRvPyWVBeu.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45752), JIePi5nflp.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45822), iLIPQlQPCA.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45876), VSuPNH4smn.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45902), VcmPVjGgCy.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45942), m6DPk5rLbG.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45982), D7JPStLoWY.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46050), ai2PCk6oJA.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46100), o2oPpwCabo.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46174), GNNPxRHVmW.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46234), VEZPj1ORFi.ToString(), "");

                // Text of the value written under key 46274. Exactly one of the three branches
                // below writes that key, so the group gets a single entry for it.
                string idText;
                // formatIdBytes is checked first, so when both flags are true the formatting path
                // wins and useIdText is ignored.
                if (formatIdBytes) {
                    idText = "";
                    int index = 0;
                    // YMtlZVoTvq() is called again for the length test and again for each element.
                    // The loop assumes it returns the same length on every call. An empty result
                    // leaves idText as "".
                    while (index < NH5PEHVwbD.YMtlZVoTvq().Length) {
                        // Each element is formatted with the format string from 39296 and appended
                        // with no separator. For example, three elements give three formatted
                        // pieces joined end to end.
                        idText += NH5PEHVwbD.YMtlZVoTvq()[index].ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39296));
                        index++;
                    }
                    // idText is already a string, so ToString returns the same text.
                    group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46274), idText.ToString(), "");
                } else if (useIdText) {
                    // Uses NH5PEHVwbD's own fvXl2KhmdM text instead of per-element formatting.
                    group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46274), NH5PEHVwbD.fvXl2KhmdM(), "");
                } else {
                    // Fallback when neither flag is set: the object's plain ToString.
                    group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46274), NH5PEHVwbD.ToString(), "");
                }

                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46296), M4nPKVW1mU.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46338), xL8Pz03Jc2.ToString(), "");

                // Hashtable flattening
                string tableText = "";
                // The flattened text follows whatever order this enumerator yields the entries in;
                // nothing here sorts them.
                IDictionaryEnumerator entries = DVD5xtwGXE.GetEnumerator();
                while (entries.MoveNext()) {
                    // Each key and each value first has 46366 replaced by 46372, then the
                    // separator 40124 replaced by 46388. That second replacement keeps separators
                    // out of the items, as long as the replacement strings do not themselves
                    // contain it. The pieces are joined as key, separator, value, separator. For
                    // two entries the text is k1 S v1 S k2 S v2 S: 2n separators for n entries,
                    // including a trailing one. An empty table yields "".
                    tableText = string.Concat(new string[] { tableText, entries.Key.ToString().Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46366), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46372)).Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40124), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46388)), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40124), entries.Value.ToString().Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46366), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46372)).Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40124), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46388)), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40124) });
                }
                // This replacement runs over the whole joined text, so it also touches the
                // separators and the output of the earlier replacements, not only the original
                // keys and values.
                tableText = tableText.Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46404), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46410));

                // The whole table is stored as one entry; a reader has to split it on the
                // separator and reverse the replacements to recover the pairs.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46416), tableText, "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46474), YmJ56deveR.ToString(), "");

                // The first group is appended only after all of its entries are set; ovJ93h1KIQ()
                // is fetched from data again for each append.
                data.ovJ93h1KIQ().xO9WhaMqMn(group);

                // Second group
                group = new u12Clgj73xSPVDie4B(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46538));
                // group now refers to a new object. The first group stays reachable through data.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46568), ivY5JpAVOi.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46618), fn25dCh9fM.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46668), JRB5Ygn1eD.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46720), EkX536Jy8P.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46772), frL5GFLUud.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46834), G2p5MEiQyo.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46902), k1A5m9phWh.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46966), qDH5DGuT5n.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47032), w4h5leys36.ToString(), "");
                // Iba59UlV2F is written here and again under a second key further down, so the
                // same text appears twice in this group.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47118), Iba59UlV2F.ToString(), "");
                // A constant entry; bool.ToString always gives "False" here, independent of
                // instance state.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47176), false.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47220), v1M55n2THs.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47258), O9Q5f1v9n2.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47296), ety5O0C1h1.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47338), TJn5LUCPCu.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47376), Iba59UlV2F.ToString(), "");
                // Year is formatted with 39304, while Month and Day use 39312. The three parts are
                // joined with no separator, so the width of the result depends entirely on those
                // format strings.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47418), Pxn5W1Agl4.Year.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39304)) + Pxn5W1Agl4.Month.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39312)) + Pxn5W1Agl4.Day.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39312)), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47478), oaS5nyrDbj.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47526), mOc5R53C6g.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47582), jiw5Td43Fu.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47656), Sxw5btjFuK.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47700), UTf5BTMSxm.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47744), xKN54m6ebH.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47786), j7h50hLJ6r.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47838), OWO5iomdCj.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47906), V9151QvaO8.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47954), wSf52spvxD.ToString(), "");
                // Same composition of Pxn5W1Agl4 as above under another key, so both entries hold
                // identical text.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48012), Pxn5W1Agl4.Year.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39304)) + Pxn5W1Agl4.Month.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39312)) + Pxn5W1Agl4.Day.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39312)), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48056), cCB57oOEes.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48130), L755eR2Ky1.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48216), jOp5ghoKjW.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48278), XMu5oNH9mv.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48350), GKR5tQHnY6.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48430), dOj5rU96iO.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48480), mf65vXss30.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48534), Dmf5cY7SW6.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48584), Cl65XCFC5t.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48634), gm95pgJgga.ToString(), "");
                // The same Year/Month/Day composition, applied to nQM5CeSyAo.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48698), nQM5CeSyAo.Year.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39304)) + nQM5CeSyAo.Month.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39312)) + nQM5CeSyAo.Day.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39312)), "");

                // Appended after the first group, so group order in data matches build order.
                data.ovJ93h1KIQ().xO9WhaMqMn(group);

                // Third group
                group = new u12Clgj73xSPVDie4B(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48748));
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48766), Hw55HW6w2R.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48800), EPp5ZHxrqK.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48842), A6Z5qeyZwa.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48892), d015Uj3dJp.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48932), mwE5IehZUo.ToString(), "");
                // Another entry whose value is always empty.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48982), "", "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(49054), vsP5w7PcVW.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(49106), NVP5FxQ7Ae.ToString(), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(49154), Dot5a08mi2.ToString(), "");
                // Unlike the other entries, this value comes from the static WAPdnLk5Si applied to
                // pr15ugqCG8, not from ToString; the next line does the same for eti5sRt0RW.
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(49218), tNHDZYMWmtbLrMrOC8.WAPdnLk5Si(pr15ugqCG8), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(49278), tNHDZYMWmtbLrMrOC8.WAPdnLk5Si(eti5sRt0RW), "");
                group.seFWD8eLjJ(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(49334), FGK5SYU0x4.ToString(), "");

                // The last append; after this, data holds the three groups in the order they were
                // built.
                data.ovJ93h1KIQ().xO9WhaMqMn(group);

                // Returns a new container on each call. Nothing is cached between calls, so every
                // call rebuilds all three groups from the fields' current values.
                return data;
            }
        }
    }
}
