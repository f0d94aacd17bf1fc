using System;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// A range of IP addresses in which devices are searched, with the access data to use there;
    /// kept in the settings. Two ranges with the same values are equal.
    /// </summary>
    [ProtoContract]
    public class SearchRangeOptions : IEquatable<SearchRangeOptions>
    {
        [ProtoMember(1)]
        public string StartIp { get; set; }

        [ProtoMember(2)]
        public string EndIp { get; set; }

        [ProtoMember(3)]
        public string Username { get; set; }

        [ProtoMember(4)]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets whether the devices' default user and password are used instead.
        /// </summary>
        [ProtoMember(5)]
        public bool UseDefaultUserPw { get; set; }

        public bool Equals(SearchRangeOptions other)
        {
            return other != null && StartIp == other.StartIp && EndIp == other.EndIp && Username == other.Username
                   && Password == other.Password && UseDefaultUserPw == other.UseDefaultUserPw;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SearchRangeOptions);
        }

        public override int GetHashCode()
        {
            return (StartIp ?? string.Empty).GetHashCode() ^ (EndIp ?? string.Empty).GetHashCode();
        }
    }
}
