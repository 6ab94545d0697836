using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Split container of the program's forms; its splitter takes no focus, so clicking it does
    /// not move the keyboard focus away from the panels' controls.
    /// </summary>
    public class XSplitContainer : SplitContainer
    {
        public XSplitContainer()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }
    }
}
