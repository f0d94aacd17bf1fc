/*
 * Stores named state objects that can be added, removed, checked and read back either untyped or
 * as a requested type T.
 */
namespace ElsaFen.LibInternal.Basics.Services
{
    public interface IStateService
    {
        void Add(string stateName, object state);
        
        void Remove(string stateName);
        
        T Get<T>(string stateName);
        
        object Get(string stateName);
        
        bool Contains(string stateName);
    }
}
