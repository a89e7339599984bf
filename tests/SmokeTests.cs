/*
 * Runs Example.Program.Main on a Lua file written to a temporary path, then checks what it prints
 * and the exit code it returns.
 */
using System;
using System.IO;
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void The_start_runs_a_lua_file_and_prints_what_it_reads_back()
        {
            var script = Path.GetTempFileName();
            // The script's print separates its values with tabs, writes 1.5 as is and writes nil
            // as the word nil, as the expected string shows.
            File.WriteAllText(script, "AgentComponent_GUI:TextSetText('UnityText', '你好') print('text:', AgentComponent_GUI:TextGetText('UnityText'), 1.5, nil)");
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assert.Equal(0, Example.Program.Main(new[] { script }));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("text:\t你好\t1.5\tnil" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void The_start_reports_a_failing_script()
        {
            var script = Path.GetTempFileName();
            File.WriteAllText(script, "AgentComponent_GUI:FindControl('nosuch')");
            // An unknown guid makes the script fail, and Main reports this by returning 1 instead
            // of throwing.
            Assert.Equal(1, Example.Program.Main(new[] { script }));
        }
    }
}
