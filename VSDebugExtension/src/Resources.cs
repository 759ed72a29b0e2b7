namespace VSDebugExtension
{
    /// <summary>
    /// Message texts of the package.
    /// </summary>
    static class Resources
    {
        public const string CanNotCreateWindow = "Can not create the tool window.";
    }
}
