using System;
using System.Collections.Generic;
using Common._3dpControl;

namespace SelectListControl
{
    /// <summary>
    /// 单选列表框: a list of labelled items drawn from one item template.
    /// </summary>
    public class SelectListControl : ControlBase
    {
        public bool Interactable { get; set; } = true;

        public OwnBuilt.UI.SelectList.SelectListStyle CurrentStyle { get; set; }

        public float Spacing { get; set; }

        public List<string> ItemLabels { get; } = new List<string>();

        /// <summary>
        /// The number of items: a larger count adds empty labels, a smaller one drops labels from the end.
        /// </summary>
        public int Count
        {
            get => ItemLabels.Count;
            set
            {
                var count = Math.Max(value, 0);
                if (ItemLabels.Count > count) ItemLabels.RemoveRange(count, ItemLabels.Count - count);
                while (ItemLabels.Count < count) ItemLabels.Add(string.Empty);
            }
        }

        public TemplateControl TemplateControl { get; } = new TemplateControl();

        public void SetItemLabel(int index, string label)
        {
            ItemLabels[index] = label;
        }
    }
}
