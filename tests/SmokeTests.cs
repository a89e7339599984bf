using Xunit;

namespace AgentSystemExtension.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void A_script_reads_back_what_it_set()
        {
            var result = Script.Run("gui:TextSetText('UnityText', '你好') gui:Hide('UnityText') local hidden = gui:FindControl('UnityText').gameObject.activeSelf gui:Show('UnityText') return gui:TextGetText('UnityText'), hidden, gui:FindControl('UnityText').gameObject.activeSelf");
            Assert.Equal(new object[] { "你好", false, true }, result);
        }
    }
}
