/*
 * Declares a factory that builds an import database service on top of a given data management
 * service.
 */
namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
	public interface IImportDatabaseServiceFactory
  {
    IImportDatabaseService CreateService(IDataManagementService dataLayerService);
  }
}
