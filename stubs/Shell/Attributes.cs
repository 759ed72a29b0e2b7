// Stand-in for Visual Studio's managed package framework: the registration attributes that the
// package and its tool windows carry, VsDockStyle, VSConstants and ErrorHandler. They register
// nothing; the host reads only DefaultRegistryRoot (Package.UserRegistryRoot).
using System;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.Shell
{
    public enum VsDockStyle
    {
        none,
        MDI,
        Float,
        Linked,
        Tabbed,
        AlwaysFloat
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ProvideAutoLoadAttribute : Attribute
    {
        public ProvideAutoLoadAttribute(string cmdUiContextGuid) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PackageRegistrationAttribute : Attribute
    {
        public bool UseManagedResourcesOnly { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultRegistryRootAttribute : Attribute
    {
        public DefaultRegistryRootAttribute(string root) { Root = root; }
        public string Root { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProvideLoadKeyAttribute : Attribute
    {
        public ProvideLoadKeyAttribute(string minimumEdition, string productVersion, string productName, string companyName, short resourceId) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ProvideToolWindowAttribute : Attribute
    {
        /// <summary>
        /// The tool type is dropped here, while the package framework's ProvideToolWindowAttribute
        /// keeps it in its Tool property for the registration it writes.
        /// </summary>
        public ProvideToolWindowAttribute(Type toolType) { }
        public VsDockStyle Style { get; set; }
        public string Window { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProvideMenuResourceAttribute : Attribute
    {
        public ProvideMenuResourceAttribute(short resourceID, int version) { }
    }
}

namespace Microsoft.VisualStudio
{
    public static class VSConstants
    {
        public const int S_OK = 0;
        public const int E_NOTIMPL = unchecked((int)0x80004001);
        public const int E_INVALIDARG = unchecked((int)0x80070057);
    }

    public static class ErrorHandler
    {
        public static int ThrowOnFailure(int hr)
        {
            if (hr < 0)
                Marshal.ThrowExceptionForHR(hr);
            return hr;
        }
    }
}
