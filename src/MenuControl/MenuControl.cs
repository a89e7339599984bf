using System.Collections.Generic;
using Common._3dpControl;
using UnityEngine;

namespace MenuControl
{
    /// <summary>
    /// A menu whose items are the menus on its child nodes.
    /// </summary>
    public class MenuControl : ControlBase
    {
        private readonly List<MenuControl> childMenus = new List<MenuControl>();

        /// <summary>
        /// Adds a child menu item on a new child node.
        /// </summary>
        public void AddChildMenu()
        {
            var item = new GameObject(gameObject.name + "_" + childMenus.Count);
            item.transform.SetParent(transform);
            childMenus.Add(item.AddComponent<MenuControl>());
        }

        /// <summary>
        /// Removes the last child menu item and its node.
        /// </summary>
        public void RemoveChildMenu()
        {
            if (childMenus.Count == 0) return;
            var last = childMenus[childMenus.Count - 1];
            childMenus.RemoveAt(childMenus.Count - 1);
            Object.DestroyImmediate(last.gameObject);
        }

        /// <summary>
        /// Rebuilds the item list from the menus on the child nodes, once the menu is edited.
        /// </summary>
        public void EditorCompleted()
        {
            childMenus.Clear();
            for (var i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i).gameObject.GetComponent<MenuControl>();
                if (child != null) childMenus.Add(child);
            }
        }

        public List<MenuControl> GetMenuChildList()
        {
            return childMenus;
        }
    }
}
