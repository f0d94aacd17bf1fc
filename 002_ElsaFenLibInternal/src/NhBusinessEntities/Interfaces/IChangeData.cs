/*
 * Exposes the user Guid and date of the last change; both are nullable, so either may be unset.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface IChangeData
	{
		Guid? ChangeUser { get; set; }
		DateTime? ChangeDate { get; set; }
	}
}
