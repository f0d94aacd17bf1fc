/*
 * Returns a new camera properties form on each call, typed as its interface.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.UserControls
{
   public class CameraPropertiesFormFactory : ICameraFormFactory
   {
      public ICameraPropertiesForm CreateForm()
      {
         return new CameraPropertiesForm();
      }
   }
}
