using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Structs;

using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Basics.ServicePlatform;
using Newtonsoft.Json;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Interface for <see cref="ExpertFeedbackForm"/>
    /// </summary>
    public interface IExpertFeedbackForm : IToolWindowForm
    { 
        /// <summary>
        /// Gets or sets the base cursor values.
        /// </summary>
        /// <value>The base cursor values.</value>
        Tripel BaseCursorValues { get; set; }

        /// <summary>
        /// Gets or sets the measure cursor values.
        /// </summary>
        /// <value>The measure cursor values.</value>
        Tripel MeasureCursorValues { get; set; }

        /// <summary>
        /// Gets or sets the name of the current user.
        /// </summary>
        /// <value>The name of the current user.</value>
        string CurrentUser { get; set; }

        /// <summary>
        /// Gets or sets the item selected.
        /// </summary>
        /// <value>The item selected.</value>
        Action<FeedbackBase> ItemSelected { get; set; }

        /// <summary>
        /// Gets or sets the damage feedback added.
        /// </summary>
        /// <value>The damage feedback added.</value>
        Action<DamageFeedback> DamageFeedbackAdded { get; set; }

        /// <summary>
        /// Gets or sets the advice edited.
        /// </summary>
        /// <value>The advice edited.</value>
        Action<ExpertAdvice> AdviceEdited { get; set; }

        /// <summary>
        /// Gets or sets the notice added.
        /// </summary>
        /// <value>The notice added.</value>
        Action<Notice> NoticeAdded { get; set; }

        /// <summary>
        /// Gets or sets the advice added.
        /// </summary>
        /// <value>The advice added.</value>
        Action<ExpertAdvice> AdviceAdded { get; set; }

        /// <summary>
        /// Gets or sets the feedback edited.
        /// </summary>
        /// <value>The feedback edited.</value>
        Action<FeedbackBase> FeedbackEdited { get; set; }

        /// <summary>
        /// Gets or sets the feedback deleted.
        /// </summary>
        /// <value>The feedback deleted.</value>
        Action<FeedbackBase> FeedbackDeleted { get; set; }

        /// <summary>
        /// Gets or sets the RPM label added.
        /// </summary>
        /// <value>
        /// The RPM label added.
        /// </value>
        Action<RpmLabel> RpmLabelAdded { get; set; }

        /// <summary>
        /// Gets or sets the machine status label added.
        /// </summary>
        /// <value>
        /// The machine status label added.
        /// </value>
        Action<MachineStatusLabel> MachineStatusLabelAdded { get; set; }

        /// <summary>
        /// The rotational frequency.
        /// </summary>
        double TurningFrequency { get; set; }

        /// <summary>
        /// condition monitoring case added
        /// </summary>
        Action<Case> CaseAdded { get; set; }

        /// <summary>
        /// condition monitoring case edited
        /// </summary>
        Action<Case> CaseEdited { get; set; }

        /// <summary>
        /// clears the feedback
        /// </summary>
        void ClearFeedback();

        /// <summary>
        /// Fills the form with the feedback that belongs to one signal, given as separate lists by
        /// kind: general feedback, expert advice, RPM labels, machine status labels and condition
        /// monitoring cases. RPM and machine status entries arrive typed as FeedbackBase, so the
        /// caller decides which concrete entries go into each list. The signal is the one the
        /// entries refer to; cursor values and turning frequency are separate properties of this
        /// interface. Use ClearFeedback to empty the form rather than relying on empty lists, since
        /// the contract does not say what empty or null lists do to entries already shown.
        /// </summary>
        void SetFeedback(IBaseData signal, List<FeedbackBase> feedback, List<ExpertAdvice> advice, List<FeedbackBase> rpm, List<FeedbackBase> machineStatus, List<Case> cases);
    }
    
}
