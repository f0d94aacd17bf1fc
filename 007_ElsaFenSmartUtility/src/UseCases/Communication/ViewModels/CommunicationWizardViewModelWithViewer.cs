namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.SmartUtility.Interfaces;

    /// <summary>
    /// The communication wizard of the controller that can end in the viewer: for load data the
    /// result page's Action gathers the loaded sensors for the viewer when the wizard finishes (the
    /// wizard base runs the last page's Action on Finish), and once the wizard's window has closed
    /// the viewer shows them.
    /// </summary>
    public class CommunicationWizardViewModelWithViewer : CommunicationWizardViewModel
    {
        /// <summary>
        /// Cleans up as the communication wizard does, then opens the viewer on the data the load
        /// data gathered for it, if any.
        /// </summary>
        public override void OnModalWindowClosed(object sender, EventArgs e)
        {
            var viewerDatas = ((this.WizardModel as ICommunicationWizardModel)?.CommunicationSuLoadDataModel as ICommunicationSuLoadDataModelWithViewer)?.ViewerDatas;
            base.OnModalWindowClosed(sender, e);
            if (viewerDatas != null && viewerDatas.Count > 0)
            {
                ServiceAggregator.Get<IViewerShowHelper>().ShowDataInViewer(viewerDatas);
            }
        }
    }
}
