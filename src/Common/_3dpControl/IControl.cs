using UnityEngine;

namespace Common._3dpControl
{
    /// <summary>
    /// A 3D UI control on a scene node.
    /// </summary>
    public interface IControl
    {
        GameObject gameObject { get; }

        float Alpha { get; set; }

        /// <summary>
        /// The control's layer: its sibling index under its parent.
        /// </summary>
        int LayerIndex { get; }
    }
}
