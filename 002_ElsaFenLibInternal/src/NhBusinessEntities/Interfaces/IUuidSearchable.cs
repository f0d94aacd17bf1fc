/*
 * Types CurrentUuid as an NhUuidSearchCriteria rather than a raw Guid.
 */
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface IUuidSearchable
	{
		NhUuidSearchCriteria CurrentUuid { get; set; }
	}
}
