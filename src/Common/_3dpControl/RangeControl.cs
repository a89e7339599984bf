using System;

namespace Common._3dpControl
{
    /// <summary>
    /// A control whose value stays within MinValue..MaxValue (as Unity's Slider does); a change of the value is
    /// handed to OnRangeValueChanged.
    /// </summary>
    public abstract class RangeControl : ControlBase
    {
        private float minValue;
        private float maxValue = 1f;
        private float rangeValue;

        public float MinValue
        {
            get => minValue;
            set
            {
                minValue = value;
                SetRangeValue(rangeValue);
            }
        }

        public float MaxValue
        {
            get => maxValue;
            set
            {
                maxValue = value;
                SetRangeValue(rangeValue);
            }
        }

        protected float RangeValue => rangeValue;

        /// <summary>
        /// True while the value is rounded to a whole number.
        /// </summary>
        protected virtual bool IsWhole => false;

        protected void SetRangeValue(float input)
        {
            var newValue = input < minValue ? minValue : input > maxValue ? maxValue : input;
            if (IsWhole) newValue = (float)Math.Round(newValue);
            if (newValue == rangeValue) return;
            rangeValue = newValue;
            OnRangeValueChanged(newValue);
        }

        protected virtual void OnRangeValueChanged(float value)
        {
        }
    }
}
