/*
 * Holds the field's text in Content, which can only change through its setter, so each real change
 * raises OnValueChangeEvent; OnSubmitEndEvent is exposed for listeners.
 */
using Common._3dpControl;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace InputFieldControl
{
    /// <summary>
    /// An input field: a new Content invokes OnValueChangeEvent, the user's submit OnSubmitEndEvent.
    /// </summary>
    public class InputFieldControl : ControlBase
    {
        /// <summary>
        /// Starts empty rather than null, so the first comparison in the setter works against a
        /// real string.
        /// </summary>
        private string content = string.Empty;

        public string Content
        {
            get => content;
            set
            {
                // Setting the same text again returns here, so listeners hear only real changes;
                // setting "a" twice raises the event once.
                if (content == value) return;
                content = value;
                OnValueChangeEvent.Invoke(value);
            }
        }

        public InputField.ContentType ContentType { get; set; }

        public InputField.InputType InputType { get; set; }

        public InputField.LineType LineType { get; set; }

        public Color SelectionColor { get; set; }

        public bool ReadOnly { get; set; }

        public UnityEvent<string> OnSubmitEndEvent { get; } = new UnityEvent<string>();

        public UnityEvent<string> OnValueChangeEvent { get; } = new UnityEvent<string>();
    }
}
