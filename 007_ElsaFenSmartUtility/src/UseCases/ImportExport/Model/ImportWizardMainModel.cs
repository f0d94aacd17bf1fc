/*
 * Top-level wizard model that adds one settable import data model to the shared result-container
 * base.
 */
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.ImportExport.Model
{
    public class ImportWizardMainModel : ResultContainerBaseModel, IImportWizardMainModel
    {
        public IImportDataModel ImportDataModel { get; set; }
    }
}
