using System;
using System.IO;
using NLua.Exceptions;
using Xunit;

// The agent system and the scene are singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AgentSystemExtension.Tests
{
    /// <summary>
    /// Runs a Lua chunk from the start, on a new demo scene, with gui = AgentComponent_GUI and
    /// eq(actual, expected) raising an error when the two differ.
    /// </summary>
    public static class Script
    {
        private const string Prelude = "gui = AgentComponent_GUI; function eq(a, e) if a ~= e then error(('expected %s, got %s'):format(tostring(e), tostring(a)), 2) end end\n";

        public static object[] Run(string chunk)
        {
            Example.Program.Start();
            return AgentSystem.AgentSystem.singleton._lua.DoString(Prelude + chunk);
        }

        /// <summary>
        /// The .NET exception that the chunk raised.
        /// </summary>
        public static Exception Fails(string chunk)
        {
            return Assert.Throws<LuaScriptException>(() => Run(chunk)).InnerException;
        }

        /// <summary>
        /// What the chunk wrote to the error log.
        /// </summary>
        public static string Errors(string chunk)
        {
            var log = Console.Error;
            var errors = new StringWriter();
            Console.SetError(errors);
            try
            {
                Run(chunk);
            }
            finally
            {
                Console.SetError(log);
            }
            return errors.ToString();
        }
    }
}
