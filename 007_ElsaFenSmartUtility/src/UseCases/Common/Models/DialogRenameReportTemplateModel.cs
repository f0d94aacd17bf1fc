using System;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    /// <summary>
    /// The model of the rename dialog of a report template: the new name is checked and the file
    /// renamed in its folder; the report options keep the new name where they named the old one.
    /// </summary>
    public class DialogRenameReportTemplateModel : SelectTemplateModelBase, IOptionDialogRenameReportTemplateModel
    {
        private string templatesFolder;
        private string sourceTemplateNamePartial;
        private string currentTemplateNamePartial;
        private ErrorObject wrongTemplateName;

        /// <inheritdoc />
        public string TemplatesFolder { get => templatesFolder; set => SetAndNotifyIfChanged(ref templatesFolder, value, true); }

        /// <inheritdoc />
        public string SourceTemplateNamePartial { get => sourceTemplateNamePartial; set => SetAndNotifyIfChanged(ref sourceTemplateNamePartial, value, true); }

        /// <inheritdoc />
        public string CurrentTemplateNamePartial { get => currentTemplateNamePartial; set => SetAndNotifyIfChanged(ref currentTemplateNamePartial, value, true); }

        /// <inheritdoc />
        public ErrorObject WrongTemplateName { get => wrongTemplateName; set => SetAndNotifyIfChanged(ref wrongTemplateName, value, true); }

        /// <summary>
        /// Checks the new name: not empty, a valid file name, and no other template of that name.
        /// </summary>
        /// <returns><c>true</c> when the template can be renamed to it.</returns>
        public override bool IsValid()
        {
            string name = NewFileName();
            if (string.IsNullOrWhiteSpace(CurrentTemplateNamePartial))
            {
                WrongTemplateName = new ErrorObject(Strings.ValidateFieldValueMustBeNotEmpty);
            }
            else if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !FilesAndFolders.IsFileNameLengthOk(Path.Combine(TemplatesFolder, name), true))
            {
                WrongTemplateName = new ErrorObject(Strings.ErrorReportTemplateNotValid);
            }
            else if (!string.Equals(name, SourceTemplateNamePartial, StringComparison.OrdinalIgnoreCase) && File.Exists(Path.Combine(TemplatesFolder, name)))
            {
                WrongTemplateName = new ErrorObject(Strings.FileAlreadyExists);
            }
            else
            {
                WrongTemplateName = null;
            }

            return WrongTemplateName == null;
        }

        /// <inheritdoc />
        public void RenameTemplate()
        {
            if (!IsValid())
            {
                return;
            }

            string name = NewFileName();
            if (!string.Equals(name, SourceTemplateNamePartial, StringComparison.Ordinal))
            {
                try
                {
                    File.Move(Path.Combine(TemplatesFolder, SourceTemplateNamePartial), Path.Combine(TemplatesFolder, name));
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    WrongTemplateName = new ErrorObject(e.Message);
                    return;
                }

                RenameInOptions(Settings.Instance.Proto.ReportOptions, name);
                Settings.Instance.Save();
            }

            CurrentTemplateNamePartial = name;
        }

        /// <inheritdoc />
        public void DoCancel()
        {
            CurrentTemplateNamePartial = SourceTemplateNamePartial;
            WrongTemplateName = null;
        }

        /// <summary>
        /// Points the options' template names at the new name.
        /// </summary>
        private void RenameInOptions(ReportOptions options, string name)
        {
            bool Renamed(string template) => string.Equals(template, SourceTemplateNamePartial, StringComparison.OrdinalIgnoreCase);
            if (Renamed(options.LastSelectedReportTemplate))
            {
                options.LastSelectedReportTemplate = name;
            }

            if (Renamed(options.StandardTemplate))
            {
                options.StandardTemplate = name;
            }

            if (Renamed(options.LastSelectedUserTemplate))
            {
                options.LastSelectedUserTemplate = name;
            }

            int index = options.UserTemplates.ToList().FindIndex(t => Renamed(t));
            if (index >= 0)
            {
                options.UserTemplates[index] = name;
            }
        }

        /// <summary>
        /// The new name with the template extension.
        /// </summary>
        private string NewFileName()
        {
            string name = (CurrentTemplateNamePartial ?? string.Empty).Trim();
            return name.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase) ? name : name + ".rtf";
        }
    }
}
