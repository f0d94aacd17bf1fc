/*
 * Keeps the HidedWarnings string list for protobuf-net and creates it empty on first read when it
 * is absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    [ProtoContract]
    public class GuiOptions
    {
        #region Constructors

        public GuiOptions()
        {
        }

        public GuiOptions(bool init) : this()
        {
            if (init)
            {
                HidedWarnings = new List<string>();
            }
        }

        #endregion Constructors

        #region Public Members

        /// <summary>
        /// ProtoMember is on the property rather than the field, so serialization goes through the
        /// lazy getter and the setter.
        /// </summary>
        [ProtoMember(2)]
        public List<string> HidedWarnings
        {
            get
            {
                return hidedWarnings ?? (hidedWarnings = new List<string>());
            }
            set { hidedWarnings = value; }
        }

        #endregion Public Members

        #region Non Public Members

        private List<string> hidedWarnings;

        #endregion Non Public Members
    }
}
