using Common._3dpControl;
using UnityEngine.Events;

namespace ButtonControl
{
    /// <summary>
    /// 按钮控件: the user's click invokes OnClick; its label is TextControl.
    /// </summary>
    public class ButtonControl : ControlBase
    {
        public OwnBuilt.UI.ButtonStyle ButtonStyle { get; set; }

        public UnityEvent OnClick { get; } = new UnityEvent();

        public UnityText.UnityText TextControl { get; } = new UnityText.UnityText();
    }
}
