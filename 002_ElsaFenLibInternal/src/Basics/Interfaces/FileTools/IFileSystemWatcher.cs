/*
 * Mirrors FileSystemWatcher's path, filter, notify filter, raising switch, Changed and Renamed
 * events; disposable, so implementers release watch resources there.
 */
using System;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    public interface IFileSystemWatcher : IDisposable
    {
        event FileSystemEventHandler Changed;
        event RenamedEventHandler Renamed;

        string Path { get; set; }
        string Filter { get; set; }
        NotifyFilters NotifyFilter { get; set; }
        bool EnableRaisingEvents { get; set; }

    }
}
