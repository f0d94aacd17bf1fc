/*
 * Declares application shutdown, with or without an exit code, and the resource assembly.
 */
namespace ElsaFen.LibInternal.Basics.Interfaces.Application
{
    using System.Reflection;

    public interface IApplication
    {
        Assembly ResourceAssembly { get; set; }

        void Shutdown();
        void Shutdown(int exitCode);
    }
}
