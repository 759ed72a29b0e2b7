namespace VSDebugExtension
{
    /// <summary>
    /// Texts of the user interface by group and index. No string catalog ships with the project,
    /// so every text is the English default the caller gives.
    /// </summary>
    static class I18N
    {
        public static void initialize(string lang)
        {
        }

        public static string getString(int group, int index, string defaultText)
        {
            return defaultText;
        }
    }
}
