using System.Text;
using UnityEngine;

namespace AgentSystem
{
    /// <summary>
    /// The one Lua state of the agents: each agent component is a Lua global named after its class,
    /// and a script runs with _lua.DoFile(path).
    /// </summary>
    public class AgentSystem
    {
        public static AgentSystem singleton;

        public NLua.Lua _lua;

        public AgentSystem()
        {
            singleton = this;
            _lua = new NLua.Lua();
            // Scripts and the UI's strings are UTF-8 (Chinese text among them).
            _lua.State.Encoding = Encoding.UTF8;
            // Lua's print goes to the Unity log, as the rest of the output does.
            _lua.RegisterFunction("__log", typeof(Debug).GetMethod(nameof(Debug.Log)));
            _lua.DoString(@"local log = __log
__log = nil
function print(...)
    local parts = table.pack(...)
    for i = 1, parts.n do parts[i] = tostring(parts[i]) end
    log(table.concat(parts, '\t', 1, parts.n))
end");
            Autofac.DependencyInjection.Build();
        }
    }
}
