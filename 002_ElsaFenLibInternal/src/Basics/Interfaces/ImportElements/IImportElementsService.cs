using System;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ImportDataType = ElsaFen.LibInternal.Basics.Enumerations.ImportDataType;

namespace ElsaFen.LibInternal.Basics.Interfaces.ImportElements
{
  /// <summary>
  /// Kapselung des Imports für den DataAccessService
  /// </summary>
  public interface IImportElementsService
  {
    /// <summary>
    /// Importiert eine XML-Datei in die Datenbank.
    /// </summary>
    /// <param name="path">Pfad zur Import-Datei</param>
    /// <param name="sourceData">Ein Tuple mit Daten über den Ursprung der Importdatei.</param>
    /// <param name="importType">Der Typ des Imports, ohne weitere Festlegungen ist das immer Import, da die Export-Daten kein Update enthalten.</param>
    /// <param name="deleteCriteria">Das Kriterium, welches bestimmt wird nach dem importieren vom Import-Ordner zu löschen.</param>
    /// <param name="service">DataLayerService für Database access.</param>
    /// <param name="importIncidentGuid">Das Guid aus dem gerade importierten Incident</param>
    /// <param name="currentUser">Access token des aktuell aktiven Users</param>
    /// <param name="automatic">wenn die übergebene Variable für Import Mode true ist, wird die Methode für COPS (Conflict Of Primary Keys)
    /// so ausgeführt, dass automatisch Schlüssel angepasst werden, trotz, dass widersprüchliche Datensätze eingelesen werden sollen.
    /// beispielsweise bei erneutem Einlesen der Demo-Daten</param>
    /// <param name="secret">Das Credential</param>
    /// <returns>Die Ergebnisliste des Imports.</returns>
    ResultsList ImportData(string path, Tuple<string, string> sourceData, ImportDataType importType, DirectoryDeleteCriteria deleteCriteria, IDataManagementService service, out Guid? importIncidentGuid, Guid? currentUser, bool automatic, CryptedString secret);
  }
}
