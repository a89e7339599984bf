using UnityEngine;

namespace SliderControl
{
    /// <summary>
    /// 节点类样式: the slider track split into segments.
    /// </summary>
    public class NodeStyle
    {
        public int NodeSegment { get; set; }

        public Color NodeNormalColor { get; set; }

        public Color NodeDisableColor { get; set; }
    }
}
