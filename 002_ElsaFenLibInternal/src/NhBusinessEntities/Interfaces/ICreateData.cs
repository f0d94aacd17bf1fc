/*
 * Exposes the creating user's Guid and the creation date, both nullable, so either may be unset.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface ICreateData
	{
		Guid? CreateUser { get; set; }
		DateTime? CreateDate { get; set; }
	}
}
