/*
 * Relays TranslationManager's LanguageChanged event to listeners through the WPF weak event
 * pattern. A listener such as TranslationData is held weakly and can be collected without
 * unsubscribing.
 */
using System;
using System.Windows;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The LanguageChangedEventManager class.
    /// </summary>
    public class LanguageChangedEventManager : WeakEventManager
    {
        #region Properties

        private static LanguageChangedEventManager CurrentManager
        {
            get
            {
                // The manager is created on first use and registered, so later calls reuse the
                // same instance.
                var managerType = typeof(LanguageChangedEventManager);
                var result = (LanguageChangedEventManager)GetCurrentManager(managerType);
                if (result == null)
                {
                    result = new LanguageChangedEventManager();
                    SetCurrentManager(managerType, result);
                }

                return result;
            }
        }

        #endregion

        #region Methods

        public static void AddListener(TranslationManager source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(TranslationManager source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <summary>
        /// The base class calls this when the first listener for a source is added, and calls
        /// StopListening when the last one is removed, so each source is hooked only once.
        /// </summary>
        protected override void StartListening(object source)
        {
            ((TranslationManager)source).LanguageChanged += this.OnLanguageChanged;
        }

        protected override void StopListening(object source)
        {
            ((TranslationManager)source).LanguageChanged -= this.OnLanguageChanged;
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // DeliverEvent forwards the event to this source's listeners that are still alive,
            // through their ReceiveWeakEvent.
            this.DeliverEvent(sender, e);
        }

        #endregion
    }
}
