using Common._3dpControl;
using UnityEngine.Events;

namespace RadioGroupControl
{
    /// <summary>
    /// The group of the radios under its node: at most one of them is on.
    /// </summary>
    public class RadioGroupControl : ControlBase
    {
        public bool AllowSwitchOff { get; set; }

        public UnityEvent<CustomToggleControl.CustomToggleControl> RadioSelectChangeEvent { get; } = new UnityEvent<CustomToggleControl.CustomToggleControl>();

        public CustomToggleControl.CustomToggleControl ActiveRadio { get; private set; }

        /// <summary>
        /// A radio of the group turned on or off: one turned on becomes the active radio and turns the others
        /// off; the active one turned off leaves none active. Either way the event gets the active radio.
        /// </summary>
        internal void OnRadioChanged(CustomToggleControl.CustomToggleControl radio, bool isOn)
        {
            if (!isOn && radio != ActiveRadio) return;
            ActiveRadio = isOn ? radio : null;
            for (var i = 0; i < transform.childCount; i++)
            {
                var other = transform.GetChild(i).gameObject.GetComponent<CustomToggleControl.CustomToggleControl>();
                if (other != null && other != radio) other.UnityToggle.IsOn = false;
            }
            RadioSelectChangeEvent.Invoke(ActiveRadio);
        }
    }
}
