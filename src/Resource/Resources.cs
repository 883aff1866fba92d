using System.Resources;

namespace Remote.Resource
{
    /// <summary>The program's string table, Resources.resx.</summary>
    public class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource name, or lookups throw
        /// MissingManifestResourceException.
        /// </summary>
        public static readonly ResourceManager ResourceManager = new ResourceManager("Remote.Resource.Resources", typeof(Resources).Assembly);
    }
}
