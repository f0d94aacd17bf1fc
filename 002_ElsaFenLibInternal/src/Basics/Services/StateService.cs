using System.Collections.Concurrent;

namespace ElsaFen.LibInternal.Basics.Services
{
    /// <summary>
    /// Keeps named states of the running program.
    /// </summary>
    public class StateService : IStateService
    {
        private readonly ConcurrentDictionary<string, object> states = new ConcurrentDictionary<string, object>();

        /// <summary>
        /// Adds a state, or replaces the state of that name.
        /// </summary>
        public void Add(string stateName, object state)
        {
            states[stateName] = state;
        }

        public void Remove(string stateName)
        {
            states.TryRemove(stateName, out _);
        }

        /// <summary>
        /// Gets the state of that name, or the default of <typeparamref name="T"/> when there is
        /// none.
        /// </summary>
        public T Get<T>(string stateName)
        {
            return states.TryGetValue(stateName, out var state) && state is T typed ? typed : default(T);
        }

        /// <summary>
        /// Gets the state of that name, or null when there is none.
        /// </summary>
        public object Get(string stateName)
        {
            return states.TryGetValue(stateName, out var state) ? state : null;
        }

        public bool Contains(string stateName)
        {
            return states.ContainsKey(stateName);
        }
    }
}
