using System.Collections.Generic;
using Common._3dpControl;
using UnityEngine.Events;

namespace DropDownControl
{
    /// <summary>
    /// A dropdown of text options, input options and option images.
    /// </summary>
    public class DropDownControl : ControlBase
    {
        private int currentIndex;

        public UnityEvent<int> OnValueChanged { get; } = new UnityEvent<int>();

        public List<string> DropDownStringList { get; } = new List<string>();

        public List<string> DropDownInputStringList { get; } = new List<string>();

        public NAssetsDatabase.AssetGroupSprite DropDownListSprites { get; set; }

        public int GetCurrentDropdownIndex()
        {
            return currentIndex;
        }

        /// <summary>
        /// The user picks the option at the index; a new index invokes OnValueChanged.
        /// </summary>
        public void Select(int index)
        {
            if (index == currentIndex) return;
            currentIndex = index;
            OnValueChanged.Invoke(index);
        }
    }
}
