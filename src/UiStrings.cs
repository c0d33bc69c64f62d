/*
 * Creates the ResourceManager for the Sto_Counting.UiStrings resources of this assembly on the
 * first GetResourceManager call and returns that same instance afterwards.
 */
using System.Resources;

namespace Sto_Counting
{
    /// <summary>
    /// SQL texts and messages kept in UiStrings.resx.
    /// </summary>
    internal static class UiStrings
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager GetResourceManager()
        {
            if (resourceManager == null)
                resourceManager = new ResourceManager("Sto_Counting.UiStrings", typeof(UiStrings).Assembly);
            return resourceManager;
        }
    }
}
