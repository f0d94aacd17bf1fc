/*
 * Gives entities a readable and writable BaseUuid Guid through one common contract.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.NhEntities
{
    public interface IBaseUuidSearchable
    {
        Guid BaseUuid { get; set; }
    }
}
