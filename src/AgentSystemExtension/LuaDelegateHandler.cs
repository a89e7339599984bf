/*
 * Lets Lua functions be bound to UI and event callbacks by giving NLua's LuaDelegate one typed
 * CallFunction overload per callback signature: none, bool, bool plus string, BaseEventData, int,
 * float and string. Each overload puts its arguments into InArgs and hands them to the base call
 * together with the shared empty Args and OutArgs.
 */
using NLua.Method;
using NLua;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// 为了UI交互和Lua交互改写lua 委托绑定；

namespace AgentSystemExtension
{
    public class LuaDelegateHandler : LuaDelegate
    {
        /// <summary>
        /// Rebuilt on every call, so it only ever holds the arguments of the most recent
        /// invocation.
        /// </summary>
        public object[] InArgs;
        /// <summary>
        /// Args and OutArgs stay empty because no overload has out or ref parameters to map back.
        /// </summary>
        public object[] Args = new object[0];
        public int[] OutArgs = new int[0];
        public LuaDelegateHandler()
        {

        }
        public string CallFunction(bool boolArg)
        {
            InArgs = new object[1] { boolArg };
            // A null result casts to null; a non-string result throws InvalidCastException.
            return (string)base.CallFunction(Args, InArgs, OutArgs);
        }
        /// <summary>
        /// 无返回值
        /// </summary>
        public void CallFunction()
        {
            InArgs = new object[0] { };
            base.CallFunction(Args, InArgs, OutArgs);
        }
        /// <summary>
        /// 无返回值,有额外参数
        /// </summary>
        /// <param name="boolArg"></param>
        /// <param name="stringArg"></param>
        public void CallFunction(bool boolArg, string stringArg)
        {
            // Order matters: the bool goes in as the first Lua argument and the string as the
            // second.
            InArgs = new object[2];
            InArgs[0] = boolArg;
            InArgs[1] = stringArg;
            base.CallFunction(Args, InArgs, OutArgs);
        }

        /// <summary>
        /// 无返回值
        /// </summary>
        /// <param name="baseEventData"></param>
        public void CallFunction(BaseEventData baseEventData)
        {
            InArgs = new object[1] { baseEventData };
            base.CallFunction(Args, InArgs, OutArgs);
        }/// <summary>
         /// 无返回值
         /// </summary>
         /// <param name="intArgs"></param>
        public void CallFunction(int intArgs)
        {
            InArgs = new object[1] { intArgs };
            base.CallFunction(Args, InArgs, OutArgs);
        }
        /// <summary>
        /// 无返回值
        /// </summary>
        /// <param name="floatArgs"></param>
        public void CallFunction(float floatArgs)
        {
            InArgs = new object[1] { floatArgs };
            base.CallFunction(Args, InArgs, OutArgs);
        }
        /// <summary>
        /// 无返回值
        /// </summary>
        /// <param name="stringArgs"></param>
        public void CallFunction(string stringArgs)
        {
            InArgs = new object[1] { stringArgs };
            base.CallFunction(Args, InArgs, OutArgs);
        }
    }
}
