/*
 * Finds scene objects and their 3D UI controls by guid within the owning agent's namespace, and
 * lets Lua set a control's alpha. SetUIAlpha goes through GetControl, which calls GetSceneNode.
 * GetSceneNode scopes the guid lookup with GetTreeNS. GetTreeNS uses the owner's own namespace, or
 * its first child's namespace when the owner is a TemplateUI3D node.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using AgentAttributeInCSharp;
using Scene;

namespace UIAction
{
    public class ActionCommon : AgentSystem.AgentComponentBase
	{
        /// <summary>
        /// Returns null when the guid matches no object in that namespace, so callers must check
        /// before use.
        /// </summary>
        public Common._3dpControl.IControl GetControl(string guid)
        {
            GameObject obj = GetSceneNode(guid);
            if (null == obj)
            {
                return null;
            }

            return Common._3dpControl.ControlUtility.Get3DpControl<Common._3dpControl.IControl>(obj);
        }


		[AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.ALL, FuncNetPro = FUNCNETPRO.NONET_RUNONLY)]
		public void SetUIAlpha(string guid, float alpha)
		{
			// A missing control is logged and the method returns without changing anything.
			Common._3dpControl.IControl control = this.GetControl(guid);
			if (control == null)
			{
				Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
				return;
			}
			control.Alpha = alpha;
		}

		public GameObject GetSceneNode(string guid)
		{
			// The same guid can resolve to different objects under different owners, because the
			// lookup is scoped by the owner's namespace.
			string nameSpace = this.GetTreeNS();
			return Scene.SceneManager.Instance.GetGameObject(nameSpace, guid);
		}
        /// <summary>
        /// 获取物体的命名空间，如果是3dp ui，返回模板物体的命名空间
        /// </summary>
        public string GetTreeNS()
        {
	        // Stays empty when there is no agentObj, no descriptor, or a template without a child.
	        string ns = "";
	        if (Owner.agentObj != null)
	        {
				SceneNodeDescriptor sceneNodeDescriptor = Scene.SceneManager.Instance.GetSceneNodeDescriptor(Owner.agentObj);
				if (sceneNodeDescriptor != null) {
					if (sceneNodeDescriptor.Type == Scene.SceneNodeType.TemplateUI3D) {
						// For a TemplateUI3D node the namespace comes from its first child, not
						// the template itself; with no child list, or an empty one, the error is logged.
						GameObject childObject = sceneNodeDescriptor.GetChildren()?.FirstOrDefault()?.gameObject;
						if (childObject != null) {
							ns = Scene.SceneManager.Instance.GetNameSpace(childObject);
						}
						else {
							UnityEngine.Debug.LogErrorFormat("GUID {0} GetLuaTableBy3dpGuid ERROR: ", Owner);
							UnityEngine.Debug.LogFormat("<size><color=yellow> guid: {0} type: {1}, ns: {2} name: {3} </color> </size> ", sceneNodeDescriptor.Guid, sceneNodeDescriptor.Type, ns, sceneNodeDescriptor.Name);
						}
					} else {
						// Any node type other than TemplateUI3D uses the owner's own namespace.
						ns = this.GetSelfNS();
					}
				}
	        }
            return ns;
        }
		protected string GetSelfNS()
		{
			if (Owner.agentObj != null)
			{
				return Scene.SceneManager.Instance.GetNameSpace(Owner.agentObj);
			}
			return "";
		}
    }
}
