/*
 * Each operation works out a target sibling index and hands it to UpdateLevel, which sets it on
 * the control's transform. One-step moves start from control.LayerIndex and are held between 0 and
 * the parent's last child index.
 */
using System;
using Common._3dpControl;

namespace UIEditor.Control.Layer
{
    /// <summary>
    /// A control's layer is its sibling index under its parent: 0 is the bottom, the last index the top.
    /// </summary>
    public class LayerManager : ILayerManager
    {
        public void UpdateLevel(IControl control, int newLayerIndex)
        {
            control.gameObject.transform.SetSiblingIndex(newLayerIndex);
        }

        public void SetLowerLevel(IControl control)
        {
            UpdateLevel(control, Math.Max(control.LayerIndex - 1, 0));
        }

        public void SetLowestLevel(IControl control)
        {
            UpdateLevel(control, 0);
        }

        public void SetToperLevel(IControl control)
        {
            UpdateLevel(control, Math.Min(control.LayerIndex + 1, TopIndex(control)));
        }

        public void SetTopestLevel(IControl control)
        {
            UpdateLevel(control, TopIndex(control));
        }

        private static int TopIndex(IControl control)
        {
            // Needs a parent. With three siblings this gives 2, so a control already at 2 that is
            // moved up stays at 2.
            return control.gameObject.transform.parent.childCount - 1;
        }
    }
}
