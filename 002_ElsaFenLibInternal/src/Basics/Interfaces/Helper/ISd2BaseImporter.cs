/*
 * Exposes a settable IDataManagementService under the name DataLayerService.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Database;

namespace ElsaFen.LibInternal.Basics.Interfaces.Helper
{
    public interface ISd2BaseImporter
    {
        IDataManagementService DataLayerService { get; set; }
    }
}
