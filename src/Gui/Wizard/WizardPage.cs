using System.Windows.Forms;

namespace Gui.Wizard
{
    /// <summary>
    /// One page of a Wizard. The wizard shows it filling the area above its buttons.
    /// </summary>
    public class WizardPage : Panel
    {
    }
}
