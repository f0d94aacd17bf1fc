/*
 * Gives entities a readable and writable ParentGuid that is nullable and so may be left null.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.NhEntities
{
    public interface IParentSearchable
    {
        Guid? ParentGuid { get; set; }
    }
}
