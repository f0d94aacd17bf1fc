/*
 * Pairs a device access method with a progress text and a result state kept as its break
 * condition; the two-argument constructor sets that condition to NotDefined, so only items built
 * with the three-argument form carry one.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public class CommunicationQueueItem
    {
        public CommunicationQueueItem(AccessDeviceMethod method, string progressText) :
            this(method, CommunicationResultState.NotDefined, progressText)
        { }

        public CommunicationQueueItem(AccessDeviceMethod method, CommunicationResultState breakCondition, string progressText)
        {
            Method = method;
            ProgressText = progressText;
            BreakCondition = breakCondition;
        }

        public string ProgressText { get; set; }
        public AccessDeviceMethod Method { get; set; }
        public CommunicationResultState BreakCondition { get; set; }
    }
}
