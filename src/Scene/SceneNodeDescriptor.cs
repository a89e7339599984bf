using System.Collections.Generic;
using UnityEngine;

namespace Scene
{
    /// <summary>
    /// What the scene knows of a node: its guid, name, type, namespace and child nodes.
    /// </summary>
    public class SceneNodeDescriptor : MonoBehaviour
    {
        private readonly List<SceneNodeDescriptor> children = new List<SceneNodeDescriptor>();

        public string Guid { get; internal set; }

        public string Name { get; internal set; }

        public SceneNodeType Type { get; internal set; }

        public string NameSpace { get; internal set; }

        public List<SceneNodeDescriptor> GetChildren()
        {
            return children;
        }
    }

    public enum SceneNodeType
    {
        Node,
        TemplateUI3D
    }
}
