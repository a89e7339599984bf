using System.Collections.Generic;
using UnityEngine;

namespace Scene
{
    /// <summary>
    /// The scene's registry of nodes: a node is a GameObject with a SceneNodeDescriptor, found by its namespace
    /// and guid.
    /// </summary>
    public class SceneManager
    {
        private readonly Dictionary<(string nameSpace, string guid), GameObject> nodes = new Dictionary<(string, string), GameObject>();

        public static SceneManager Instance { get; } = new SceneManager();

        /// <summary>
        /// Registers a GameObject as a scene node under its parent node (null for a root node). A node takes its
        /// parent's namespace, except that the children of a TemplateUI3D node live in the template's own
        /// namespace, named after the template's guid. A guid registered again in a namespace points at the new node.
        /// </summary>
        public SceneNodeDescriptor AddSceneNode(GameObject go, string guid, SceneNodeType type, GameObject parent)
        {
            var parentNode = parent == null ? null : GetSceneNodeDescriptor(parent);
            var node = go.AddComponent<SceneNodeDescriptor>();
            node.Guid = guid;
            node.Name = go.name;
            node.Type = type;
            node.NameSpace = "";
            if (parentNode != null)
            {
                node.NameSpace = parentNode.Type == SceneNodeType.TemplateUI3D ? parentNode.Guid : parentNode.NameSpace;
                go.transform.SetParent(parent.transform);
                parentNode.GetChildren().Add(node);
            }
            nodes[(node.NameSpace, guid)] = go;
            return node;
        }

        public GameObject GetGameObject(string nameSpace, string guid)
        {
            nodes.TryGetValue((nameSpace, guid), out var go);
            return go;
        }

        /// <summary>
        /// The node with the guid in any namespace, or null.
        /// </summary>
        public GameObject FindGameObject(string guid)
        {
            foreach (var node in nodes)
            {
                if (node.Key.guid == guid) return node.Value;
            }
            return null;
        }

        public SceneNodeDescriptor GetSceneNodeDescriptor(GameObject go)
        {
            return go.GetComponent<SceneNodeDescriptor>();
        }

        public SceneNodeDescriptor FindSceneNode(GameObject go)
        {
            return GetSceneNodeDescriptor(go);
        }

        public string GetNameSpace(GameObject go)
        {
            return GetSceneNodeDescriptor(go).NameSpace;
        }
    }
}
