/*
 * Shows the assembly's name and version in the about box's label once the form loads.
 */
using System;

namespace Image_Uploder
{
    public partial class About
    {
        private void About_Load(object sender, EventArgs e)
        {
            // program's name and version
            var name = GetType().Assembly.GetName();
            Label1.Text = name.Name + " " + name.Version.ToString();
        }
    }
}
