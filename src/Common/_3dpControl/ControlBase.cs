using UnityEngine;

namespace Common._3dpControl
{
    /// <summary>
    /// Base of the 3D UI controls.
    /// </summary>
    public class ControlBase : MonoBehaviour, IControl
    {
        public float Alpha { get; set; } = 1f;

        public int LayerIndex => transform.GetSiblingIndex();
    }
}
