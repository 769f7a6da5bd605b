// Stand-in for the on-screen keyboard of Microsoft.WindowsCE.Forms, which only Windows Mobile
// has. It holds the one switch that the game sets; no keyboard is shown on this machine.
namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel
    {
        private bool enabled;
        public InputPanel() { }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}
