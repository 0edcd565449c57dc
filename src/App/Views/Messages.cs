namespace App.Views
{
    /// <summary>Keys of the alert texts; the translation (ResourceText) gives the key back when it has none.</summary>
    internal static class Messages
    {
        internal const string INFO_UI_CONDITION_GROUP_USER_SENT = "INFO_UI_CONDITION_GROUP_USER_SENT";
        internal const string INFO_UI_CONDITION_GROUP_NORVATEC_SENT = "INFO_UI_CONDITION_GROUP_NORVATEC_SENT";
        internal const string INFO_UI_CONDITION_GROUP_FINAL = "INFO_UI_CONDITION_GROUP_FINAL";
        internal const string INFO_UI_CONDITION_GROUP_EVALUATOR = "INFO_UI_CONDITION_GROUP_EVALUATOR";
        internal const string INFO_UI_CONDITION_GROUP_AND_CONDITIONS = "INFO_UI_CONDITION_GROUP_AND_CONDITIONS";
    }

    /// <summary>Keys of the description templates.</summary>
    internal static class LocalizationKeys
    {
        internal const string TEXT_BRANCH_GENERIC_GROUP = "TEXT_BRANCH_GENERIC_GROUP";
    }
}
