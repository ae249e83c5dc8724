/*
 * Drives Form1 through reflection, calling its private handlers and reading its private fields by
 * name, so renaming any of them breaks these tests only at run time. Most tests fill the
 * instructions statics and show the form as the Start button does, then call the timer handler by
 * hand instead of waiting. When the countdown ends, Form1 writes candidatePDF/<rollno>.pdf, and
 * the tests search the first page's content for text operands such as (R1). Each test uses its own
 * roll number, so each one reads its own sheet file.
 */
extern alias lgpl;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace cst.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Only private instance members match; for a public or static name, GetMethod or GetField
        /// gives null and the call fails with a NullReferenceException.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;

        static object Call(Form1 form, string method, params object[] args)
        {
            // Any exception thrown inside the handler reaches the test wrapped in a
            // TargetInvocationException.
            return typeof(Form1).GetMethod(method, Members).Invoke(form, args);
        }

        static T Field<T>(Form1 form, string field)
        {
            return (T)typeof(Form1).GetField(field, Members).GetValue(form);
        }

        // As the instructions screen does it: the candidate's details are stored, then Form1 is shown.
        static Form1 StartTest(string rollno)
        {
            instructions.name = "Asha Rao";
            instructions.rollno = rollno;
            instructions.category = "General";
            var form = new Form1();
            form.Show();
            return form;
        }

        static void Tick(Form1 form, int times)
        {
            // Each call stands for one second; the countdown test shows that 900 calls run the
            // clock from 15:00 down to 00:00.
            for (int i = 0; i < times; i++)
                Call(form, "t_timer_Tick", form, EventArgs.Empty);
        }

        static string SheetText(string rollno)
        {
            var reader = new lgpl::iTextSharp.text.pdf.PdfReader("candidatePDF/" + rollno + ".pdf");
            // Text drawn with the Tj operator appears as (text) in the page content, which is why
            // the tests search for the value wrapped in parentheses.
            return Encoding.ASCII.GetString(reader.GetPageContent(1));
        }

        [Fact]
        public void LoadShowsTheFirstSentenceOfARandomParagraph()
        {
            var form = StartTest("L1");
            var sentences = Field<List<string>>(form, "mas_sentences");
            string paragraph = Field<string>(form, "random_mas_para");

            Assert.Contains(paragraph, Field<string[]>(form, "mas_paras"));
            // Joining the sentences gives back the paragraph with one extra trailing space, so the
            // split loses no text.
            Assert.Equal(paragraph + " ", string.Concat(sentences));
            Assert.Equal(sentences[0], form.Controls["master_para_sentence"].Text);
            Assert.False(form.Controls["btn_nxt_sent"].Enabled);
            Assert.True(Field<Timer>(form, "t_timer").Enabled);
            form.Close();
        }

        [Fact]
        public void PeriodUnlocksNextSentenceOnlyAfterMoreThanFourCharactersAndBackspaceIsSuppressed()
        {
            var form = StartTest("K1");
            var box = form.Controls["test_content"];
            var next = form.Controls["btn_nxt_sent"];

            // After the last full stop, Visi has 4 non-space characters, which is not more than
            // four, so the button stays off; Vision has 6 and unlocks it.
            box.Text = "Vision and Mission. Visi";
            Call(form, "trackTheKey", box, new KeyEventArgs(Keys.OemPeriod));
            Assert.False(next.Enabled);
            Assert.Equal("4", form.Controls["cand_char_count"].Text);

            box.Text = "Vision and Mission. Vision";
            Call(form, "trackTheKey", box, new KeyEventArgs(Keys.OemPeriod));
            Assert.True(next.Enabled);
            Assert.Equal("6", form.Controls["cand_char_count"].Text);
            string sentence = form.Controls["master_para_sentence"].Text;
            // mas_char_count holds the shown sentence's count of non-whitespace characters.
            Assert.Equal(sentence.Count(c => !char.IsWhiteSpace(c)).ToString(), form.Controls["mas_char_count"].Text);

            var backspace = new KeyEventArgs(Keys.Back);
            Call(form, "trackTheKey", box, backspace);
            Assert.True(backspace.SuppressKeyPress);
            form.Close();
        }

        [Fact]
        public void NextSentenceWalksTheSentencesThenReviewsTheParagraph()
        {
            var form = StartTest("N1");
            var sentences = Field<List<string>>(form, "mas_sentences");
            var shown = form.Controls["master_para_sentence"];
            var next = form.Controls["btn_nxt_sent"];

            for (int i = 1; i < sentences.Count; i++)
            {
                // The button is forced on because it normally unlocks only after typing, which
                // this test skips.
                next.Enabled = true;
                Call(form, "btn_nxt_sent_Click", next, EventArgs.Empty);
                Assert.Equal(sentences[i], shown.Text);
                Assert.False(next.Enabled);
                Assert.Equal(i == sentences.Count - 1 ? "Review Paragraph" : "Next Sentence->", next.Text);
            }

            // One more click after the last sentence shows all sentences joined and hides the
            // button.
            Call(form, "btn_nxt_sent_Click", next, EventArgs.Empty);
            Assert.Equal(string.Concat(sentences), shown.Text);
            Assert.False(next.Visible);
            form.Close();
        }

        [Fact]
        public void CountdownRunsFrom1459To0000AndAnEmptyAnswerScoresZero()
        {
            var form = StartTest("C1");
            var time = form.Controls["lbl_time"];

            Tick(form, 1);
            Assert.Equal("14:59", time.Text);
            // After 355 ticks, 900 - 355 = 545 seconds remain, shown as 09:05; 545 more ticks
            // reach zero.
            Tick(form, 354);
            Assert.Equal("09:05", time.Text);
            Tick(form, 545);

            Assert.Equal("00:00", time.Text);
            Assert.False(Field<Timer>(form, "t_timer").Enabled);
            // Nothing was typed, so the sheet shows a mark of 0.
            Assert.Contains("(0)Tj", SheetText("C1"));
            form.Close();
        }

        [Fact]
        public void EndOfTestWritesTheResultSheet()
        {
            var form = StartTest("R1");
            var words = Field<string>(form, "random_mas_para").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // The first five words match the paragraph, and one word follows that the paragraph
            // does not have at that place.
            form.Controls["test_content"].Text = string.Join(" ", words.Take(5)) + " Wrongword";

            Tick(form, 900);

            Assert.False(form.Controls["test_content"].Enabled);
            Assert.NotEqual("Finish Time", form.Controls["t_endTime"].Text);
            Assert.True(form.Controls["print_btn"].Visible);
            // Each correct word is worth 25 divided by the paragraph's word count, so in a 50-word
            // paragraph five words give 5 * 0.5 = 2.5.
            decimal marks = Math.Round(5 * (25m / words.Length), 3, MidpointRounding.AwayFromZero);
            Assert.Equal(marks.ToString(), Field<string>(form, "marksObt"));
            string sheet = SheetText("R1");
            foreach (var text in new[] { "Asha Rao", "R1", "General", "Wrongword",
                Math.Round(marks, 2, MidpointRounding.AwayFromZero).ToString(), (Convert.ToDouble(marks) * 4) + "%" })
                Assert.Contains("(" + text + ")", sheet);
            form.Close();
        }

        [Fact]
        public void EvaluateResultMatchesTypedWordsInOrderWithinAWindowOfFive()
        {
            var form = new Form1();
            typeof(Form1).GetField("random_mas_para", Members).SetValue(form,
                "One two three four five six seven eight nine ten eleven twelve.");
            // "two" was skipped and is not credited later, "nine" lies beyond the window, and "Four"
            // and "four," differ in case and punctuation.
            form.Controls["test_content"].Text = "One  three two nine Four four, four";

            // Typed words, with empty entries dropped, are One, three, two, nine, Four, four, and
            // four, of which One, three and the last four match, so 3 * 25 / 12 = 6.25; indexes 2
            // to 5 of the typed words are wrong.
            Assert.Equal("6.250", Call(form, "evaluateResult"));
            Assert.Equal(new[] { 2, 3, 4, 5 }, Field<List<int>>(form, "incorrectWordIndex"));
            Assert.Equal(3, Field<int>(form, "correctWordLength"));

            // A full answer scores 25, though nine times 25 / 9 rounded to three places is 25.002.
            string nineWords = "One two three four five six seven eight nine.";
            typeof(Form1).GetField("random_mas_para", Members).SetValue(form, nineWords);
            form.Controls["test_content"].Text = nineWords;
            Assert.Equal("25.000", Call(form, "evaluateResult"));

            // A form that was never shown has no paragraph and no typed text, and gives Blank
            // instead of a number.
            Assert.Equal("Blank", Call(new Form1(), "evaluateResult"));
        }

        [Fact]
        public void PrintCopyThatCannotReachAPrinterSaysWhyAndKeepsTheWindow()
        {
            var form = StartTest("P1");
            Tick(form, 900);

            // Mono cannot shell-execute a document, so the click ends in its catch and shows a message box.
            Form box = null;
            // This timer fires inside the message box's modal loop, because the click call returns
            // only after the box closes.
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // Any open form that is not a Form1 is taken to be the message box.
                box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                if (box != null) { closer.Stop(); box.Close(); }
            };
            closer.Start();
            Call(form, "button1_Click", form, EventArgs.Empty);

            Assert.NotNull(box);
            // The failed print leaves the test window open rather than disposing it.
            Assert.False(form.IsDisposed);
            form.Close();
        }
    }
}
