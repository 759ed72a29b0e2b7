/*
 * Bridges managed window and dialog events to a native library through four cdecl P/Invoke entry
 * points. Each one is wrapped by a public static method that returns the native result code. Only
 * onUserAction checks its input before crossing into native code; the other wrappers pass their
 * arguments straight through.
 */
namespace VSDebugExtension {
    using System.Runtime.InteropServices;

    internal class OSGEventsListener {
        /// <summary>
        /// Mirrors the native result codes: 0 is success, 1 is a non-error false, and each negative
        /// value names a kind of failure.
        /// </summary>
        public enum ActionHandlingResult :int {
            ActionResult_OK = 0,
            ActionResult_FALSE = 1,
            ActionResult_FAIL = -1,
            ActionResult_INVALID_WND_ID = -2,
            ActionResult_INVALID_WND_TYPE = -3,
            ActionResult_INVALID_ACTION_ID = -4,
            ActionResult_INVALID_PARAMS = -5,
        };

        #region C++ interface

        /// <summary>
        /// The runtime marshals the string arguments to the native function and reads the returned
        /// int directly as the enum.
        /// </summary>
        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern ActionHandlingResult OSGEventsListener_onUserAction(
            string pszWndID, string pszActionID, string pszActionParamsXml);

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern ActionHandlingResult OSGEventsListener_onWindowCreated(
            string pszWndType, string pszWndID);

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern ActionHandlingResult OSGEventsListener_onWindowDestroyed(string pszWndID);

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern ActionHandlingResult OSGEventsListener_onDialogAction(
            string pszDlgID, string pszXmlAction);
        #endregion

        #region C# event listeners

        public static ActionHandlingResult onUserAction(string pszWndID, string pszActionID,
                                                                              string pszActionParamsXml) {
            // A null or empty window id ends the call here with ActionResult_INVALID_WND_ID, so
            // the native side never sees it. pszActionParamsXml may still be null, because
            // context-menu clicks pass null.
            if (pszWndID == null || pszWndID.Length == 0) {
                // Invalid WindowID passed to onUserAction. Some error has occured while logic window creating
                return ActionHandlingResult.ActionResult_INVALID_WND_ID;
            }
            return OSGEventsListener_onUserAction(pszWndID, pszActionID, pszActionParamsXml);
        }

        public static ActionHandlingResult onWindowCreated(string pszWndType, string pszWndID) {
            return OSGEventsListener_onWindowCreated(pszWndType, pszWndID);
        }

        public static ActionHandlingResult onWindowDestroyed(string pszWndID) {
            return OSGEventsListener_onWindowDestroyed(pszWndID);
        }

        public static ActionHandlingResult onDialogAction(string pszDlgID, string pszXmlAction) {
            return OSGEventsListener_onDialogAction(pszDlgID, pszXmlAction);
        }

        #endregion

    }
}
