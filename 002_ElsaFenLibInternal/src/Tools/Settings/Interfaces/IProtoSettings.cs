/*
 * Aggregates the option groups of the application, one settable property per group, and offers a
 * first-start check; INotifyPropertyChanged lets listeners watch its properties.
 */
using System.Collections.Generic;
using System.ComponentModel;

using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Helpers;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    public interface IProtoSettings: INotifyPropertyChanged
    {
        CheckForUpdatesOptions CheckForUpdatesOptions { get; set; }
        CultureOptions CultureOptions { get; set; }
        AnalyseOptions AnalyseOptions { get; set; }
        FirmwareUpdateOptions FirmwareUpdateOptions { get; set; }
        CommunicationSettings CommunicationSettings { get; set; }
        UdpCommunicationOptions UdpCommunicationOptions { get; set; }
        SmartCheckOptions SmartCheckOptions { get; set; }
        /// <summary>
        /// ConnectionStrings and SearchRangeOptions are lists, so they hold many entries where the
        /// other groups hold one object each.
        /// </summary>
        List<ConnectionStringsData> ConnectionStrings { get; set; }
        ImportExportOptions ImportExportOptions { get; set; }
        BearingOptions BearingOptions { get; set; }
        SuCommunicationOptions SuCommunicationOptions { get; set; }
        DatabaseOptions DatabaseOptions { get; set; }
        GuiOptions GuiOptions { get; set; }
        ReportOptions ReportOptions { get; set; }
        List<SearchRangeOptions> SearchRangeOptions { get; set; }
        ServiceToolSettings ServiceToolSettings { get; set; }
        /// <summary>
        /// MailSettings is typed EMailSettings; the name and the type differ, so search by both
        /// when tracing its use.
        /// </summary>
        EMailSettings MailSettings { get; set; }

        /// <summary>
        /// Checks, if this is the first start of any version.
        /// </summary>
        /// <returns>True, if this is the first TD2 start after installation</returns>
        bool IsFirstStart();
    }
}
