/*
 * Fills the instructions screen's boxes and clicks Start, then checks that the details reach the
 * static fields, that Form1 opens showing a sentence and that the screen is disposed once the
 * dialog closes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cst.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartStoresTheCandidateAndShowsTheTestWindow()
        {
            var screen = new instructions();
            screen.Show();
            screen.Controls["txt_name"].Text = "Asha Rao";
            screen.Controls["txt_rollno"].Text = "S1";
            screen.Controls["txt_category"].Text = "General";

            // Start shows Form1 with ShowDialog; this timer runs inside that dialog's loop and closes it.
            Form1 shown = null;
            // Without this timer, PerformClick would block the test inside ShowDialog
            // indefinitely.
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (shown != null) { closer.Stop(); shown.Close(); }
            };
            closer.Start();
            ((Button)screen.Controls["btn_start"]).PerformClick();

            Assert.Equal("Asha Rao", instructions.name);
            Assert.Equal("S1", instructions.rollno);
            Assert.Equal("General", instructions.category);
            Assert.NotNull(shown);
            Assert.NotEqual("", shown.Controls["master_para_sentence"].Text);
            // The screen was opened with Show, so the Close that runs after the dialog returns
            // also disposes it.
            Assert.True(screen.IsDisposed);
        }
    }
}
