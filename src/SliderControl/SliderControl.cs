using Common._3dpControl;
using UnityEngine.Events;

namespace SliderControl
{
    /// <summary>
    /// 滑动卡, as Unity's Slider: Value stays within MinValue..MaxValue, rounded while WholeNumbers, and a change
    /// invokes OnValueChanged.
    /// </summary>
    public class SliderControl : RangeControl
    {
        private bool wholeNumbers;
        private NodeStyle nodeStyle;

        public UnityEvent<float> OnValueChanged { get; } = new UnityEvent<float>();

        public bool Interactable { get; set; } = true;

        public OwnBuilt.UI.Direction Direction { get; set; }

        public bool WholeNumbers
        {
            get => wholeNumbers;
            set
            {
                wholeNumbers = value;
                SetRangeValue(RangeValue);
            }
        }

        public float Value
        {
            get => RangeValue;
            set => SetRangeValue(value);
        }

        public bool ShowPopover { get; set; }

        public bool ShowText { get; set; }

        public bool ShowInputField { get; set; }

        public OwnBuilt.UI.ShowEnum ShowEnum { get; set; }

        public OwnBuilt.UI.SliderStyle StyleEnum { get; set; }

        /// <summary>
        /// The node settings, which exist while StyleEnum is the node style; null otherwise.
        /// </summary>
        public NodeStyle NodeStyle => StyleEnum == OwnBuilt.UI.SliderStyle.Node ? nodeStyle ??= new NodeStyle() : null;

        protected override bool IsWhole => wholeNumbers;

        protected override void OnRangeValueChanged(float value)
        {
            OnValueChanged.Invoke(value);
        }
    }
}
