/*
 * Keeps one shared instance each of the computer helper, the application object and the forms
 * collection, all created together when the class is first touched. Main in MyApplication starts
 * the program by calling Run through the Application property. Forms hands every caller the same
 * About window while it is still alive, so repeated requests show one window instead of several.
 */
namespace Image_Uploder.My
{

    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal static class MyProject
    {
        private static readonly global::Microsoft.VisualBasic.Devices.Computer m_Computer = new global::Microsoft.VisualBasic.Devices.Computer();

        /// <summary>
        /// Constructing this object sets its startup options, so they are already fixed by the time
        /// Main calls Run.
        /// </summary>
        private static readonly global::Image_Uploder.My.MyApplication m_Application = new global::Image_Uploder.My.MyApplication();

        private static readonly MyForms m_Forms = new MyForms();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::Microsoft.VisualBasic.Devices.Computer Computer
        {
            get
            {
                return m_Computer;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::Image_Uploder.My.MyApplication Application
        {
            get
            {
                return m_Application;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static MyForms Forms
        {
            get
            {
                return m_Forms;
            }
        }

        internal sealed class MyForms
        {
            private global::Image_Uploder.About m_About;

            // a closed form is disposed, so the default instance is made anew
            public global::Image_Uploder.About About
            {
                get
                {
                    // A null check alone would hand back a closed, disposed form, and showing that
                    // again throws.
                    if (m_About == null || m_About.IsDisposed)
                    {
                        m_About = new global::Image_Uploder.About();
                    }
                    return m_About;
                }
            }
        }
    }
}
