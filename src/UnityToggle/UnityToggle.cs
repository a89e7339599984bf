using System;
using UnityEngine.Events;

namespace UnityToggle
{
    /// <summary>
    /// The on/off state of a toggle control (checkbox, radio, switch), as Unity's Toggle: a new value invokes
    /// OnValueChanged.
    /// </summary>
    public class UnityToggle
    {
        private bool isOn;

        /// <summary>
        /// Asked before the toggle turns off; false keeps it on.
        /// </summary>
        public Func<bool> CanSwitchOff { get; set; } = () => true;

        public UnityEvent<bool> OnValueChanged { get; } = new UnityEvent<bool>();

        public bool IsOn
        {
            get => isOn;
            set
            {
                if (isOn == value || (!value && !CanSwitchOff())) return;
                isOn = value;
                OnValueChanged.Invoke(value);
            }
        }
    }
}
