/*
 * Generic base over ReaddataBase that holds one typed payload in the overridable Data property.
 * Init only assigns it, and derived readers such as NhSystemInfoWrapper treat a null Data as no
 * data.
 */
using ElsaFen.LibInternal.Basics.Communication;

namespace ElsaFen.LibInternal.Communication.Basics.BusinessEntities
{
    public abstract class ReaddataTyped<T> : ReaddataBase where T : class
    {
        #region Properties

        public virtual T Data { get; set; }
        #endregion

        #region public Methods

        /// <summary>
        /// Initialize with type T
        /// </summary>
        /// <param name="data">Type T</param>
        public virtual void Init(T data)
        {
            this.Data = data;
            }
        #endregion
        }
}
