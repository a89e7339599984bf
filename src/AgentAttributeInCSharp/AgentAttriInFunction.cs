using System;

namespace AgentAttributeInCSharp
{
    /// <summary>
    /// Marks a method of an agent component as a call that Lua scripts make.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AgentAttriInFunction : Attribute
    {
        public LUAACCESSTYPE LuaAccess { get; set; }

        public FUNCNETPRO FuncNetPro { get; set; }
    }

    public enum LUAACCESSTYPE
    {
        ALL,
        READWRITE
    }

    public enum FUNCNETPRO
    {
        NONET_RUNONLY,
        RUNANY
    }
}
