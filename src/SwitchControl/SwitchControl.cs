using Common._3dpControl;

namespace SwitchControl
{
    /// <summary>
    /// 开关控件: an on/off switch.
    /// </summary>
    public class SwitchControl : ControlBase
    {
        public UnityToggle.UnityToggle UnityToggle { get; } = new UnityToggle.UnityToggle();
    }
}
