/*
 * Parent-control designer that drops BackgroundImage from the design-time property list after the
 * base designer fills it, so the property grid never shows it.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Collections;
using System.Windows.Forms;

namespace Gui.Wizard
{
    public class InfoContainerDesigner : ParentControlDesigner
    {
        protected override void PreFilterProperties(IDictionary properties)
        {
            base.PreFilterProperties(properties);
            if (properties.Contains("BackgroundImage"))
                properties.Remove("BackgroundImage");
        }
    }
}
