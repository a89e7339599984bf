using UnityEngine;

namespace AgentSystem
{
    /// <summary>
    /// An agent on a scene node (agentObj), holding its components.
    /// </summary>
    public class Agent
    {
        public Agent(GameObject agentObj)
        {
            this.agentObj = agentObj;
        }

        public GameObject agentObj { get; }

        /// <summary>
        /// Adds a component owned by this agent; it becomes the Lua global named after its class.
        /// </summary>
        public T AddComponent<T>() where T : AgentComponentBase, new()
        {
            var component = new T { Owner = this };
            AgentSystem.singleton._lua[typeof(T).Name] = component;
            return component;
        }
    }
}
