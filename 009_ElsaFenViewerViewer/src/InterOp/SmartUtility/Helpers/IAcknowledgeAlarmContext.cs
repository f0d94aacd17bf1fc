using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers
{
    /// <summary>
    /// IAcknowledgeAlarmContext interface
    /// </summary>
    public interface IAcknowledgeAlarmContext
    {
        /// <summary>
        /// Gets or sets the tree view.
        /// </summary>
        /// <value>
        /// The tree view.
        /// </value>
        NavigationTreeModel RootNode { get; set; }

        /// <summary>
        /// Gets the updated entities.
        /// </summary>
        /// <value>
        /// The updated entities.
        /// </value>
        HashSet<object> UpdatedEntities { get; }

        /// <summary>
        /// Saves the updated entities.
        /// </summary>
        void SaveUpdatedEntities();

        /// <summary>
        /// Gets the updated entities.
        /// </summary>
        /// <returns>the updated entities</returns>
        HashSet<object> GetUpdatedEntities();
    }
}
