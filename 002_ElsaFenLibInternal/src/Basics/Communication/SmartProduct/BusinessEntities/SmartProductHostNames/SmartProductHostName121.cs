/*
 * Hostname field used by the 1.2.1 telegram classes. Storage and stream handling come from
 * SmartProductString256. Copy returns a new SmartProductHostName121 that SmartProductCopyHelper
 * fills from this instance, so the copy keeps the concrete type.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames
{
	/// <summary>
	/// SmartProduct hostname data type.
	/// </summary>
	public class SmartProductHostName121: SmartProductString256, ISmartProductHostName
	{

		#region Properties
		public override object Copy()
		{
			SmartProductHostName121 resultImage = new SmartProductHostName121();
			SmartProductCopyHelper.Copy(this, resultImage);
			return resultImage;
		}
		#endregion
	}
}
