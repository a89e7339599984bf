using Common._3dpControl;

namespace SpinControl
{
    /// <summary>
    /// A loading spinner, shown and hidden on call.
    /// </summary>
    public class SpinControl : ControlBase
    {
        public OwnBuilt.UI.Spin.SpinStyle SpinStyle { get; set; }

        public bool IsSpinShown { get; private set; }

        public void ShowSpin()
        {
            IsSpinShown = true;
        }

        public void HideSpin()
        {
            IsSpinShown = false;
        }
    }
}
