/*
 * Creates a new ICameraPropertiesForm through CreateForm.
 */
namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICameraFormFactory
    {
        ICameraPropertiesForm CreateForm();
    }
}
