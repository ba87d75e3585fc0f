/*
 * Clicks the About menu item with OK as the answer, and checks that the first message shown
 * contains the version 1.0.0.0.
 */
using System.Windows.Forms;
using Xunit;

namespace dorrevan.Tests
{
    [Collection("program")]
    public class AboutTests
    {
        [Fact]
        public void AboutShowsTheVersion()
        {
            using (Answer a = new Answer(DialogResult.OK))
            using (Form1 form = Ui.NewForm())
            {
                Ui.Click(form, "关于本软件AToolStripMenuItem_Click");
                Assert.Contains("1.0.0.0", a.Texts[0]);
            }
        }
    }
}
