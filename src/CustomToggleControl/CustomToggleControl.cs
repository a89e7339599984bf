using Common._3dpControl;

namespace CustomToggleControl
{
    /// <summary>
    /// A checkbox or a radio. A radio whose parent node holds a RadioGroupControl belongs to that group.
    /// </summary>
    public class CustomToggleControl : ControlBase
    {
        public CustomToggleControl()
        {
            // The group's active radio stays on while the group allows no switch-off.
            UnityToggle.CanSwitchOff = () => Group == null || Group.AllowSwitchOff || Group.ActiveRadio != this;
            UnityToggle.OnValueChanged.AddListener(isOn => Group?.OnRadioChanged(this, isOn));
        }

        public UnityToggle.UnityToggle UnityToggle { get; } = new UnityToggle.UnityToggle();

        public OwnBuilt.UI.CustomToggle.Style Style { get; set; }

        public OwnBuilt.UI.CustomToggle.LayoutStyle LayoutStyle { get; set; }

        public ImageControl.ImageControl Image { get; } = new ImageControl.ImageControl();

        private RadioGroupControl.RadioGroupControl Group => transform.parent?.gameObject.GetComponent<RadioGroupControl.RadioGroupControl>();
    }
}
