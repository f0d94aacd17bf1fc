/*
 * Gives entities a readable and writable CurrentUuid, a non-nullable Guid, through one contract.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.NhEntities
{
    public interface ICurrentUuidSearchable
    {
        Guid CurrentUuid { get; set; }
    }
}
