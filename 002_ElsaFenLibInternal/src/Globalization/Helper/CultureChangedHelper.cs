using System;

using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Interfaces;

namespace ElsaFen.LibInternal.Globalization.Helper
{
    /// <summary>
    /// The CultureChangedHelper will inform a registered instance about changing cultures.
    /// </summary>
    public class CultureChangedHelper : IGlobalization, IDisposable
    {
        #region Construction & Destruction

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="onCultureChanged"></param>
        public CultureChangedHelper(CultureChanged onCultureChanged)
        {
            // A null delegate is rejected here, because SetResources would otherwise fail on every
            // culture change.
            this.OnCultureChanged = onCultureChanged ?? throw new ArgumentException("onCultureChanged");

            if (string.IsNullOrEmpty(this.Ticket))
            {
                // A fresh GUID gives each instance its own ticket, so registration cannot collide.
                this.Ticket = Guid.NewGuid().ToString();
            }

            ResourceHelperBase.RegisterForCultureChange(this.Ticket, this);
        }

        /// <summary>
        /// Destructor for this class.
        /// </summary>
        ~CultureChangedHelper()
        {
            this.Dispose(false);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Delegate für die Methode die bei der Änderung der Übersetzungssprache aufgerufen werden soll.
        /// </summary>
        public CultureChanged OnCultureChanged { get; set; }

        /// <summary>
        ///     Handle for the instance.
        /// </summary>
        internal string Ticket { get; set; }

        #endregion

        #region IGlobalization Members

        /// <summary>
        ///     Alle Ressourcen neu setzen (rufen die jeweilige SetResources-Methode).
        /// </summary>
        public void SetResources()
        {
            // This passes the culture as resolved by ResourceHelperBase, not the thread culture.
            this.OnCultureChanged(ResourceHelperBase.Culture);
        }


        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unregistering runs only on an explicit Dispose; the finalizer does not unregister, so a
        /// helper that is never disposed stays referenced by the static list.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.OnCultureChanged = null;
                if (this.Ticket != null)
                {
                    ResourceHelperBase.UnRegisterForCultureChange(this.Ticket);
                }

                // Clearing the ticket makes a second Dispose do nothing.
                this.Ticket = null;
            }
        }

        #endregion
    }
}
