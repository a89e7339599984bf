namespace AgentSystemExtension
{
    /// <summary>
    /// Turns a Lua function into a UnityAction&lt;bool&gt;. That delegate needs a void CallFunction(bool), which
    /// LuaDelegateHandler can't hold beside its string CallFunction(bool) for Func&lt;bool, string&gt;.
    /// </summary>
    public class LuaBoolDelegateHandler : LuaDelegateHandler
    {
        public new void CallFunction(bool boolArg)
        {
            InArgs = new object[1] { boolArg };
            base.CallFunction(Args, InArgs, OutArgs);
        }
    }
}
