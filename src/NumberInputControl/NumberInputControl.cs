/*
 * Builds a number input on RangeControl: CurrentValue reads and writes the shared range value, so
 * each write is clamped to MinValue..MaxValue and rounded while ValueType is Integer.
 */
using Common._3dpControl;

namespace NumberInputControl
{
    /// <summary>
    /// 数字输入框: its CurrentValue stays within MinValue..MaxValue and is whole while ValueType is Integer.
    /// </summary>
    public class NumberInputControl : RangeControl
    {
        private OwnBuilt.UI.NumberInput.ValueType valueType;

        public OwnBuilt.UI.NumberInput.Style Style { get; set; }

        public OwnBuilt.UI.NumberInput.ValueType ValueType
        {
            get => valueType;
            set
            {
                // Applying the current value again after a type change rounds it at once when
                // switching to Integer; 2.6 becomes 3.
                valueType = value;
                SetRangeValue(RangeValue);
            }
        }

        public bool Interactable { get; set; } = true;

        public float StepValue { get; set; } = 1f;

        public float CurrentValue
        {
            get => RangeValue;
            set => SetRangeValue(value);
        }

        public float LooseMinusSize { get; set; }

        public float LoosePlusSize { get; set; }

        public float CompactMinusAndPlusSize { get; set; }

        protected override bool IsWhole => valueType == OwnBuilt.UI.NumberInput.ValueType.Integer;
    }
}
