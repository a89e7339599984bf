/*
 * Keeps a scrollbar's size, steps, increment, direction and style as unchecked properties, plus an
 * OnValueChange event that carries a float.
 */
using Common._3dpControl;
using UnityEngine.Events;

namespace ScrollBarControl
{
    /// <summary>
    /// A scrollbar: the user's drag invokes OnValueChange.
    /// </summary>
    public class ScrollBarControl : ControlBase
    {
        public float SliderSize { get; set; }

        public int SliderSteps { get; set; }

        public float SliderIncrement { get; set; }

        public OwnBuilt.UI.ScrollbarDirection ScrollbarDirection { get; set; }

        public OwnBuilt.UI.ScrollbarStyleType StyleType { get; set; }

        /// <summary>
        /// Get-only, so listeners always go on this one event instance.
        /// </summary>
        public UnityEvent<float> OnValueChange { get; } = new UnityEvent<float>();
    }
}
