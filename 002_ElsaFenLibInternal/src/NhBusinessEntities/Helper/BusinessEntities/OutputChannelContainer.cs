/*
 * Holds one output channel's uuid, name and digital flag, and displays it by its name.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Helper.BusinessEntities
{
    public class OutputChannelContainer
    {
        public Guid CurrentUuid { get; set; }
        public string Name { get; set; }
        public bool Digital { get; set; }

        public override string ToString()
        {
            // A null name falls back to the type name.
            return Name ?? base.ToString();
        }
    }
}
