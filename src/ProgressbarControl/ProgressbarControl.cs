/*
 * Builds a progress bar on RangeControl: each Value write goes through the shared clamp, and only
 * a real change reaches OnRangeValueChanged, which this class passes on to OnProgressValueChanged.
 */
using Common._3dpControl;
using UnityEngine.Events;

namespace ProgressbarControl
{
    /// <summary>
    /// 进度条: Value stays within MinValue..MaxValue and a change invokes OnProgressValueChanged.
    /// </summary>
    public class ProgressbarControl : RangeControl
    {
        public UnityEvent<float> OnProgressValueChanged { get; } = new UnityEvent<float>();

        public float Value
        {
            get => RangeValue;
            set => SetRangeValue(value);
        }

        public OwnBuilt.UI.Direction Direction { get; set; }

        public UnityText.UnityText Text { get; } = new UnityText.UnityText();

        /// <summary>
        /// With the default range 0..1, setting Value to 5 stores 1 and fires once; setting 5 again
        /// fires nothing.
        /// </summary>
        protected override void OnRangeValueChanged(float value)
        {
            OnProgressValueChanged.Invoke(value);
        }
    }
}
