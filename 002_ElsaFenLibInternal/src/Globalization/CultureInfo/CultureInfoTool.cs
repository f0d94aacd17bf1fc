using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;

namespace ElsaFen.LibInternal.Globalization.CultureInfo
{
    /// <summary>
    /// Tells which cultures the resources are available in.
    /// </summary>
    public static class CultureInfoTool
    {
        /// <summary>
        /// Gets the cultures for which one of the resource managers holds resources of its own, the
        /// neutral language of the resources included.
        /// </summary>
        /// <param name="resourceManagers">The resource managers.</param>
        /// <returns>The available cultures.</returns>
        public static List<System.Globalization.CultureInfo> GetAvailableCultures(IEnumerable<ResourceManager> resourceManagers)
        {
            var managers = resourceManagers.ToList();
            return System.Globalization.CultureInfo.GetCultures(CultureTypes.AllCultures)
                .Where(culture => !Equals(culture, System.Globalization.CultureInfo.InvariantCulture))
                .Where(culture => managers.Any(manager => HasResources(manager, culture)))
                .ToList();
        }

        private static bool HasResources(ResourceManager manager, System.Globalization.CultureInfo culture)
        {
            try
            {
                return manager.GetResourceSet(culture, true, false) != null;
            }
            catch (CultureNotFoundException)
            {
                return false;
            }
        }
    }
}
