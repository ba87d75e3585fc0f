using System.Windows.Forms;
using Xunit;

namespace dorrevan.Tests
{
    [Collection("program")]
    public class SmokeTests
    {
        [Fact]
        public void StartsAndAboutAnswers()
        {
            Form1 form = Ui.NewForm();
            using (Answer a = new Answer(DialogResult.OK))
            {
                Ui.Click(form, "关于本软件AToolStripMenuItem_Click");
                Assert.Contains("1.0.0.0", a.Texts[0]);
            }
            System.Console.WriteLine(Application.StartupPath);
        }
    }
}
