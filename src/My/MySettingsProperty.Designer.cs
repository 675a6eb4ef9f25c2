namespace Image_Uploder.My
{

    [global::Microsoft.VisualBasic.HideModuleNameAttribute(), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::Image_Uploder.My.MySettings Settings
        {
            get
            {
                return global::Image_Uploder.My.MySettings.Default;
            }
        }
    }
}
