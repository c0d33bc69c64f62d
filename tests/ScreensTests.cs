/*
 * Opens each listed screen through the host, with any needed arguments, and checks that it becomes
 * visible.
 */
using Xunit;

namespace Sto_Counting.Tests
{
    public class ScreensTests
    {
        [Theory]
        [InlineData("Sto_Counting.FManage", "deDate=2026-12-01")]
        [InlineData("Sto_Counting.FHistory")]
        [InlineData("Sto_Counting.FLineHistory")]
        [InlineData("Sto_Counting.FImportOtherToollogo")]
        [InlineData("Sto_Counting.FReadDMCardWeight")]
        public void EachScreenOpensInAWindow(string module, params string[] args)
        {
            // Ui.Open runs Show and DoEvents, so Load and Shown have already run by this check.
            var form = Ui.Open(module, args);
            Assert.True(form.Visible);
            form.Close();
        }
    }
}
