/*
 * Eight machine classes numbered implicitly 0 to 7, Motor first.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum MachineClass
    {
        Motor,
        Fan,
        Pump,
        Gearbox,
        Roll,
        Compressor,
        Coupling,
        Extruder
    }
}
