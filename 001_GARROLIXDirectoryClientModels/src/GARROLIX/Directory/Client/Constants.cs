namespace GARROLIX.Directory.Client
{
    /// <summary>
    /// Constant values used as default method parameters.
    /// </summary>
    internal class Constants
    {
        /// <summary>
        /// Used as the default base address; it ends with a slash so relative paths append under
        /// it.
        /// </summary>
        public const string DefaultBaseUri = "https://api.directory.example/directory/";
    }
}
