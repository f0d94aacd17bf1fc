/*
 * Lists the logbook types as integer codes and attaches three pieces of metadata to each: a
 * Counter number, a Translator key and a LogbookIcon value. The attributes sit on the enum fields,
 * so reading them means reflecting over the field that matches a value. An integer cast to
 * LogbookType that matches no member carries no metadata at all. Every Translator key shown is
 * "log_book_" followed by the member value padded to seven digits, and every icon shown is
 * LogbookIcon.Undefined.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    ///     Details of all logbook types.
    /// </summary>
    public enum LogbookType
    {
        /// <summary>
        /// Zero is the enum's default, so an unset field or default(LogbookType) lands here. It has
        /// no attributes, so a reflection lookup for Counter, Translator or LogbookIcon on it finds
        /// nothing, and any such lookup has to handle that case.
        /// </summary>
        NotDefined = 0,


        /// <summary>
        /// The value 30001 has only five digits, so its key pads it with two leading zeros to
        /// "0030001". This keeps it in the same seven-digit form as the larger codes, and the
        /// member name uses the same padding.
        /// </summary>
        [Counter(2),
         Translator("log_book_0030001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook0030001 = 30001,

        /// <summary>
        /// 30001 and 30002 are the only codes below one million, and both carry Counter 2.
        /// </summary>
        [Counter(2),
         Translator("log_book_0030002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook0030002 = 30002,

        /// <summary>
        /// Counter arguments in this enum run from 0 to 6 and do not follow the position or value
        /// of a member. Neighbours such as 1060007 and 1060008 differ only in that setting, so a
        /// change to it has to be made member by member.
        /// </summary>
        [Counter(0),
         Translator("log_book_1000001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1000001 = 1000001,

        [Counter(0),
         Translator("log_book_1000018"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1000018 = 1000018,

        [Counter(0),
         Translator("log_book_1060002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060002 = 1060002,

        [Counter(0),
         Translator("log_book_1060003"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060003 = 1060003,

        [Counter(0),
         Translator("log_book_1060004"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060004 = 1060004,

        [Counter(0),
         Translator("log_book_1060005"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060005 = 1060005,

        [Counter(0),
         Translator("log_book_1060006"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060006 = 1060006,

        [Counter(0),
         Translator("log_book_1060007"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060007 = 1060007,

        /// <summary>
        /// 1060008 to 1060010 carry Counter 1, while the surrounding 10600xx members carry 0;
        /// 1060011 goes back to 0.
        /// </summary>
        [Counter(1),
         Translator("log_book_1060008"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060008 = 1060008,

        [Counter(1),
         Translator("log_book_1060009"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060009 = 1060009,

        [Counter(1),
         Translator("log_book_1060010"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060010 = 1060010,

        [Counter(0),
         Translator("log_book_1060011"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1060011 = 1060011,

        /// <summary>
        /// 1200000 and 1200013 are the only codes starting 120. Values between them, such as
        /// 1200001, are undefined, so casting one to LogbookType gives an unnamed value whose
        /// ToString() returns just the digits.
        /// </summary>
        [Counter(1),
         Translator("log_book_1200000"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1200000 = 1200000,

        [Counter(2),
         Translator("log_book_1260000"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260000 = 1260000,

        /// <summary>
        /// Declaration order is not numeric order: 1200013 is declared after 1260000.
        /// Enum.GetValues returns members sorted by value, so a list built through it appears in a
        /// different order from this file.
        /// </summary>
        [Counter(2),
         Translator("log_book_1200013"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1200013 = 1200013,

        [Counter(1),
         Translator("log_book_1260001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260001 = 1260001,

        [Counter(2),
         Translator("log_book_1260002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260002 = 1260002,

        [Counter(2),
         Translator("log_book_1260003"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260003 = 1260003,

        /// <summary>
        /// 1260000 to 1260012 form an unbroken run of codes, but their Counter values go 2, 1, 2,
        /// 2, 3, 2, 3, 3, 4, 3, 4, 4, 5 rather than rising with the last digits.
        /// </summary>
        [Counter(3),
         Translator("log_book_1260004"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260004 = 1260004,

        [Counter(2),
         Translator("log_book_1260005"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260005 = 1260005,

        [Counter(3),
         Translator("log_book_1260006"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260006 = 1260006,

        [Counter(3),
         Translator("log_book_1260007"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260007 = 1260007,

        [Counter(4),
         Translator("log_book_1260008"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260008 = 1260008,

        [Counter(3),
         Translator("log_book_1260009"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260009 = 1260009,

        [Counter(4),
         Translator("log_book_1260010"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260010 = 1260010,

        [Counter(4),
         Translator("log_book_1260011"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260011 = 1260011,

        /// <summary>
        /// Counter 5 appears on exactly three members: this one, 1300024 below and 1460015.
        /// </summary>
        [Counter(5),
         Translator("log_book_1260012"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1260012 = 1260012,

        /// <summary>
        /// The name reads 1320024, while the value and the Translator key both read 1300024.
        /// Building the key from the value gives "log_book_1300024", which matches the attribute.
        /// Building it from the digits in the name would give "log_book_1320024", which no member
        /// carries.
        /// </summary>
        [Counter(5),
         Translator("log_book_1300024"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320024 = 1300024,

        /// <summary>
        /// 1320000 to 1320023 is the longest consecutive run here, twenty-four members, and its
        /// Counter values stay between 0 and 2 except for 1320014.
        /// </summary>
        [Counter(1),
         Translator("log_book_1320000"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320000 = 1320000,

        [Counter(2),
         Translator("log_book_1320001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320001 = 1320001,

        [Counter(2),
         Translator("log_book_1320002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320002 = 1320002,

        [Counter(2),
         Translator("log_book_1320003"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320003 = 1320003,

        [Counter(1),
         Translator("log_book_1320004"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320004 = 1320004,

        [Counter(0),
         Translator("log_book_1320005"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320005 = 1320005,

        [Counter(0),
         Translator("log_book_1320006"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320006 = 1320006,

        [Counter(0),
         Translator("log_book_1320007"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320007 = 1320007,

        [Counter(0),
         Translator("log_book_1320008"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320008 = 1320008,

        [Counter(1),
         Translator("log_book_1320009"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320009 = 1320009,

        [Counter(1),
         Translator("log_book_1320010"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320010 = 1320010,

        [Counter(0),
         Translator("log_book_1320011"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320011 = 1320011,

        [Counter(0),
         Translator("log_book_1320012"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320012 = 1320012,

        [Counter(1),
         Translator("log_book_1320013"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320013 = 1320013,

        /// <summary>
        /// 1320014 is the only member of this run with Counter 4; the members on either side carry
        /// 1 and 0.
        /// </summary>
        [Counter(4),
         Translator("log_book_1320014"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320014 = 1320014,

        [Counter(0),
         Translator("log_book_1320015"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320015 = 1320015,

        [Counter(0),
         Translator("log_book_1320016"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320016 = 1320016,

        [Counter(0),
         Translator("log_book_1320017"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320017 = 1320017,

        [Counter(0),
         Translator("log_book_1320018"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320018 = 1320018,

        [Counter(0),
         Translator("log_book_1320019"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320019 = 1320019,

        [Counter(0),
         Translator("log_book_1320020"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320020 = 1320020,

        [Counter(0),
         Translator("log_book_1320021"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320021 = 1320021,

        [Counter(0),
         Translator("log_book_1320022"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320022 = 1320022,

        [Counter(0),
         Translator("log_book_1320023"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1320023 = 1320023,

        [Counter(4),
         Translator("log_book_1360025"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1360025 = 1360025,

        /// <summary>
        /// The run from 1460000 to 1460018 is broken at 10 to 12, where the members are 1430010,
        /// 1430011 and 1430012. A loop stepping through 1460000 + n finds no member for n of 10, 11
        /// or 12, and Enum.IsDefined returns false for those values.
        /// </summary>
        [Counter(1),
         Translator("log_book_1460000"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460000 = 1460000,

        [Counter(1),
         Translator("log_book_1460001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460001 = 1460001,

        [Counter(1),
         Translator("log_book_1460002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460002 = 1460002,

        [Counter(1),
         Translator("log_book_1460003"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460003 = 1460003,

        [Counter(1),
         Translator("log_book_1460004"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460004 = 1460004,

        [Counter(1),
         Translator("log_book_1460005"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460005 = 1460005,

        [Counter(2),
         Translator("log_book_1460006"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460006 = 1460006,

        [Counter(1),
         Translator("log_book_1460007"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460007 = 1460007,

        [Counter(2),
         Translator("log_book_1460008"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460008 = 1460008,

        [Counter(1),
         Translator("log_book_1460009"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460009 = 1460009,

        /// <summary>
        /// These three keys follow their own values, 1430010 to 1430012, and not the 1460 codes
        /// declared around them.
        /// </summary>
        [Counter(3),
         Translator("log_book_1430010"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1430010 = 1430010,

        [Counter(4),
         Translator("log_book_1430011"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1430011 = 1430011,

        [Counter(4),
         Translator("log_book_1430012"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1430012 = 1430012,

        [Counter(4),
         Translator("log_book_1460013"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460013 = 1460013,

        [Counter(4),
         Translator("log_book_1460014"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460014 = 1460014,

        [Counter(5),
         Translator("log_book_1460015"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460015 = 1460015,

        /// <summary>
        /// Counter 6 on 1460016 is the largest Counter argument in the enum.
        /// </summary>
        [Counter(6),
         Translator("log_book_1460016"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460016 = 1460016,

        [Counter(2),
         Translator("log_book_1460017"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460017 = 1460017,

        [Counter(1),
         Translator("log_book_1460018"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1460018 = 1460018,

        /// <summary>
        /// 1560000 to 1560017 is complete with no gaps, and every Counter value in it is 1, 2 or 3.
        /// </summary>
        [Counter(2),
         Translator("log_book_1560000"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560000 = 1560000,

        [Counter(1),
         Translator("log_book_1560001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560001 = 1560001,

        [Counter(3),
         Translator("log_book_1560002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560002 = 1560002,

        [Counter(2),
         Translator("log_book_1560003"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560003 = 1560003,

        [Counter(1),
         Translator("log_book_1560004"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560004 = 1560004,

        [Counter(2),
         Translator("log_book_1560005"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560005 = 1560005,

        [Counter(2),
         Translator("log_book_1560006"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560006 = 1560006,

        [Counter(2),
         Translator("log_book_1560007"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560007 = 1560007,

        [Counter(2),
         Translator("log_book_1560008"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560008 = 1560008,

        [Counter(2),
         Translator("log_book_1560009"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560009 = 1560009,

        [Counter(2),
         Translator("log_book_1560010"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560010 = 1560010,

        [Counter(2),
         Translator("log_book_1560011"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560011 = 1560011,

        [Counter(2),
         Translator("log_book_1560012"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560012 = 1560012,

        [Counter(2),
         Translator("log_book_1560013"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560013 = 1560013,

        [Counter(3),
         Translator("log_book_1560014"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560014 = 1560014,

        [Counter(3),
         Translator("log_book_1560015"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560015 = 1560015,

        [Counter(3),
         Translator("log_book_1560016"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560016 = 1560016,

        [Counter(3),
         Translator("log_book_1560017"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1560017 = 1560017,

        /// <summary>
        /// The codes starting 16 mix their leading digits: 1660000, 1630001 and 1660002, then
        /// 1600003 to 1600006. The last digits count up from 0 to 6 while the leading digits
        /// change, so values such as 1660001 or 1600000 are not defined.
        /// </summary>
        [Counter(2),
         Translator("log_book_1660000"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1660000 = 1660000,

        [Counter(2),
         Translator("log_book_1630001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1630001 = 1630001,

        [Counter(2),
         Translator("log_book_1660002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1660002 = 1660002,

        [Counter(2),
         Translator("log_book_1600003"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1600003 = 1600003,

        [Counter(2),
         Translator("log_book_1600004"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1600004 = 1600004,

        [Counter(2),
         Translator("log_book_1600005"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1600005 = 1600005,

        [Counter(3),
         Translator("log_book_1600006"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1600006 = 1600006,

        /// <summary>
        /// 1730001, 1730002 and 1760004 close the enum, all with Counter 3.
        /// </summary>
        [Counter(3),
         Translator("log_book_1730001"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1730001 = 1730001,

        [Counter(3),
         Translator("log_book_1730002"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1730002 = 1730002,

        /// <summary>
        /// 1760004 is the largest code and the last member, with no trailing comma, so adding a
        /// member after it needs one.
        /// </summary>
        [Counter(3),
         Translator("log_book_1760004"),
         LogbookIcon(LogbookIcon.Undefined)]
        LogBook1760004 = 1760004
    }
}
