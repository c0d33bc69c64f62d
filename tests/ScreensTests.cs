using Xunit;

namespace Sto_Counting.Tests
{
    public class ScreensTests
    {
        [Theory]
        [InlineData("Sto_Counting.FHistory")]
        [InlineData("Sto_Counting.FLineHistory")]
        [InlineData("Sto_Counting.FImportOtherToollogo")]
        public void EachScreenOpensInAWindow(string module)
        {
            var form = Ui.Open(module);
            Assert.True(form.Visible);
            form.Close();
        }
    }
}
