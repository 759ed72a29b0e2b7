/*
 * Holds the package GUIDs in two forms. The string constants serve attributes such as [Guid] on
 * VSDebugExtensionPackage. The Guid values are parsed once at type initialization, such as the
 * command set GUID that QueryStatus compares against. Each Guid field must stay paired with its
 * string.
 */
using System;

namespace VSDebugExtension
{
    static class GuidList
    {
        public const string guidVSDebugExtensionPkgString = "af7b267d-4c47-4ff2-8a42-827926d50dd0";
        public const string guidVSDebugExtensionCmdSetString = "9d84e885-55d4-4ea3-9e55-2e2e027fe666";
        public const string guidToolWindowPersistanceString = "a5346488-21dd-4b4b-99eb-27d36bcc711b";
		public const string guidTreeViewWindowPersistanceString = "E5B1EE89-CC7C-48f0-B410-BDB4E8414986";
		public const string guidTableViewWindowPersistanceString = "E82B6783-76EC-4809-8DAC-366E2B107F77";

        /// <summary>
        /// new Guid throws FormatException on a malformed string, which would make the whole static
        /// class fail to initialize.
        /// </summary>
        public static readonly Guid guidVSDebugExtensionPkg = new Guid(guidVSDebugExtensionPkgString);
        public static readonly Guid guidVSDebugExtensionCmdSet = new Guid(guidVSDebugExtensionCmdSetString);
        public static readonly Guid guidToolWindowPersistance = new Guid(guidToolWindowPersistanceString);
		public static readonly Guid guidTreeViewWindowPersistance = new Guid(guidTreeViewWindowPersistanceString);
		public static readonly Guid guidTableViewWindowPersistance = new Guid(guidTableViewWindowPersistanceString);
    };
}
