using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
    /// <summary>
    /// The members that the stored entities share: identity, audit data and additional
    /// information. The comparers name them when they leave them out of a comparison.
    /// </summary>
    public interface INhEntity
    {
        Guid BaseUuid { get; set; }

        Guid CurrentUuid { get; set; }

        DateTime? ChangeDate { get; set; }

        DateTime? CreateDate { get; set; }

        Guid? ChangeUser { get; set; }

        Guid? CreateUser { get; set; }

        NhAdditionalInfo AdditionalInfo { get; set; }
    }
}
