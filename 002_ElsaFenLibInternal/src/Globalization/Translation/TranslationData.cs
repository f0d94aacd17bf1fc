using System;
using System.ComponentModel;
using System.Windows;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The TranslationData class.
    /// </summary>
    public class TranslationData : IWeakEventListener, INotifyPropertyChanged, IDisposable
    {
        #region Fields

        /// <summary>
        /// Der Schlüssel für eine Übersetzung.
        /// </summary>
        private readonly string key;

        #endregion

        #region Construction & Destruction

        /// <summary>
        /// Die Daten werden eingestellt.
        /// </summary>
        /// <param name="key">
        /// Der Schlüssel für eine Übersetzung.
        /// </param>
        public TranslationData(string key)
        {
            // Registering through the weak event manager lets bindings drop this object without
            // leaking it.
            this.key = key;
            LanguageChangedEventManager.AddListener(TranslationManager.Instance, this);
        }

        /// <summary>
        /// Destructor for this class.
        /// </summary>
        ~TranslationData()
        {
            this.Dispose(false);
        }

        #endregion

        #region Events

        /// <summary>
        /// Wird bei Sprachänderung ausgelöst.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Holt die für den Schlüssel eingestellte Übersetzung im 
        /// für den TranslationManager eingestellten Sprachencode.
        /// </summary>
        public string Value
        {
            get
            {
                // Each read translates again, so the text follows the current language.
                return TranslationManager.Instance.Translate(this.key);
            }
        }

        public string Colon
        {
            get
            {
                return TranslationManager.Instance.TranslateColon(this.key);
            }
        }

        public string Ellipsis
        {
            get
            {
                return TranslationManager.Instance.TranslateEllipsis(this.key);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Entsorgt diese Instanz.
        /// </summary>
        public void Dispose()
        {
            // Disposing removes the listener at once, instead of waiting for the weak reference to
            // be collected.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }


        #endregion

        #region IWeakEventListener Members

        /// <summary>
        /// Erhält die angeforderte Useraktion.
        /// </summary>
        /// <param name="managerType">
        /// Der Typ.
        /// </param>
        /// <param name="sender">
        /// Der Absender.
        /// </param>
        /// <param name="e">
        /// Die zugehörigen EventArgs.
        /// </param>
        /// <returns>
        /// True bei Erfolg.
        /// </returns>
        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            // Returning false for events from other managers tells WPF they were not handled.
            if (managerType == typeof(LanguageChangedEventManager))
            {
                this.OnLanguageChanged(sender, e);
                return true;
            }

            return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Meldet diese Instanz beim LanguageChangedEventManager ab.
        /// </summary>
        /// <param name="disposing">
        /// Gibt an ob auch verwaltete Ressourcen entsorgt werden sollen.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finalizer path skips this, because the manager may already be collected.
                LanguageChangedEventManager.RemoveListener(TranslationManager.Instance, this);
            }
        }

        /// <summary>
        /// Reagiert auf das Ändern der Sprache.
        /// </summary>
        /// <param name="sender">
        /// Holt wer das Ereignis verursacht hat.
        /// </param>
        /// <param name="e">
        /// Holt die EventArgs.
        /// </param>
        private void OnLanguageChanged(object sender, EventArgs e)
        {
            if (this.PropertyChanged != null)
            {
                // All three properties are raised, since any of them may be bound.
                this.PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("Colon"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("Ellipsis"));
            }
        }

        #endregion
    }
}
