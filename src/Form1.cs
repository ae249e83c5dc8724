/*
 * Runs a timed typing test. On load it picks one of four reference paragraphs at random, splits it
 * into sentences and shows them one at a time, while a one-second timer counts down from 15
 * minutes. Typing a period after at least five non-space characters in the current sentence
 * enables the button that shows the next sentence, and Backspace is swallowed. When the countdown
 * reaches zero, evaluateResult aligns the typed words with the reference words to score out of 25,
 * and GeneratePDF writes a result sheet that underlines unmatched words. GeneratePDF reads
 * incorrectWordIndex and correctWordLength, which evaluateResult fills, so scoring must run first;
 * the print button then prints that PDF and closes the form.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;



namespace cst
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Seconds part of the countdown (0 to 59); t_timer_Tick lowers it and reloads it to 59
        /// whenever a minute is taken from _min.
        /// </summary>
        int _ticks = 0;
        /// <summary>
        /// Minutes part of the countdown; it starts at 15, so the test lasts 900 ticks of the
        /// one-second timer.
        /// </summary>
        int _min = 15;
        /// <summary>
        /// Score text returned by evaluateResult: a decimal rounded to three places, or "Blank"
        /// when nothing was typed.
        /// </summary>
        String marksObt = string.Empty;

        /// <summary>
        /// Reference paragraphs; each one ends with a period, which Form1_Load relies on so that
        /// every word lands in some sentence.
        /// </summary>
        String[] mas_paras =  {
            "Vision and Mission of India Posts. India Posts products and services will be the customers first choice. Sustain its position as the largest postal network in the world touching the lives of every citizen in the country. Provide mail, parcel, money transfer, banking, insurance and retail services with speed and reliability. Provide services to the customers on value for money basis. Ensure that the employees are proud to be its main strength and serve its customers with a human touch. Continue to deliver social security services and to enable last mile connectivity as a Government of India platform.",
            "SolvaNex comes under the Ministry of Communications and Information Technology. The Postal Services Board is the apex management body of the Department. The Board is headed by Secretary (Posts) and it comprises of six Members responsible for various operational areas. Members hold portfolios of Operations, Planning, Human Resource Development, Personnel, Technology and Postal Life Insurance. Deputy Directors General, Directors and Assistant Directors General provide the necessary functional support for the Board at the Directorate. Joint Secretary and Financial Advisor (JS&FA) is a permanent invitee to the Board.",
            "Philately division caters to the philately hobbyists by selling commemorative and definitive stamps through SolvaNex network. Commemorative stamps are issued to commemorate important events, prominent personalities in various fields, aspects of nature, beautiful or rare flora and fauna, environmental issues, agricultural activities, national/international issues, games etc. These stamps are available only at Philatelic Bureau counters or under the Philatelic Deposit Account Scheme. Definitive stamps are used for day to day postal mailing purposes and are available in various denominations at all postal counters.",
            "Postal Training Centres have been established to conduct training for SolvaNex workforce. There are 6 PTCs located at Darbhanga, Guwahati, Madurai, Mysore, Saharanpur and Vadodara. The Centre for Excellence in Postal Technology (CEPT) is located at the PTC Mysore campus. Postal Staff College of India is located at Ghaziabad. It imparts induction as well as inservice training to the Officers of Indian Postal Service Group A and Postal Service Group B.  Further, there are Regional Training Centres (RTCs) and Workplace Training Centres (WTCs) across the Circles to cater the training needs of SolvaNex employees."
        };

        /// <summary>
        /// The paragraph drawn for this run; both the sentence split and the scoring use it.
        /// </summary>
        String random_mas_para = string.Empty;
        /// <summary>
        /// Sentences of random_mas_para in order, each keeping the trailing space added after its
        /// last word.
        /// </summary>
        List<string> mas_sentences = new List<string>();
        /// <summary>
        /// Index of the next sentence to show; Form1_Load sets it to 1 because sentence 0 is shown
        /// at once.
        /// </summary>
        int mas_sent_cur_index = 0;

        /// <summary>
        /// Word count of the normalized candidate text, set by evaluateResult.
        /// </summary>
        int candParaLenght = 0;
        /// <summary>
        /// Count of matched words; inside the scoring loop it holds the count from before the
        /// current word, and after the loop it holds the final count that the PDF prints.
        /// </summary>
        int correctWordLength = 0;
        /// <summary>
        /// Positions, in ascending order, of unmatched words in the whitespace-normalized candidate
        /// text; GeneratePDF uses them to underline those words.
        /// </summary>
        List<int> incorrectWordIndex = new List<int>();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stamps the date and start time, starts the countdown, draws a paragraph and shows its
        /// first sentence.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            test_content.Enabled = false;

           

            // Relies on the culture's general date/time text having the date, a space, then the
            // time; under a 12-hour pattern such as en-US the AM/PM marker lands in dt[2] and is
            // dropped.
            String[] dt = DateTime.Now.ToString().Split(' ');
            

            t_date.Text = dt[0];
            // The time goes into label3, which replaces its caption; GeneratePDF later prints
            // label3.Text as the start time.
            label3.Text = dt[1];

            intilizeTime();

            mas_sent_cur_index = mas_sent_cur_index + 1;
            test_content.Enabled = true;
            // Stays disabled until trackTheKey sees a period typed after a long enough sentence.
            btn_nxt_sent.Enabled = false;

            int index = 0;
            Random gen = new Random();
            // Upper bound is exclusive, so every paragraph index 0 to 3 can be drawn.
            index = gen.Next(0, mas_paras.Length);

            random_mas_para = mas_paras[index];

            // Splitting on single spaces leaves an empty entry where two spaces meet; it only adds
            // an extra space to the sentence being built.
            String[] words = random_mas_para.Split(' ');
            String test_data = string.Empty;

            for (int i = 0; i < words.Count(); i++)
            {
                test_data = test_data + words[i] + " ";

                // Any word holding a period ends a sentence, so a token such as "etc." also splits
                // one. For example "Vision and Mission of India Posts." becomes the first
                // sentence, with a trailing space.
                if (words[i].IndexOf(".") != -1)
                {
                    mas_sentences.Add(test_data);
                    test_data = string.Empty;

                    
                    
                }
            }

            // Needs at least one sentence, which holds because every reference paragraph contains
            // a period.
            master_para_sentence.Text = mas_sentences[0];

        }


        /// <summary>
        /// Resets the countdown to 15:00 and starts the timer, whose 1000 ms interval is set in the
        /// designer.
        /// </summary>
        protected void intilizeTime()
        {
            _ticks = 0;
            _min = 15;
            t_timer.Start();
        }

        private void t_timer_Tick(object sender, EventArgs e)
        {
            // Takes a minute when the seconds run out: the first tick turns 15:00 into 14:59, and
            // a later tick after 14:00 shows 13:59.
            if (_ticks == 0 & _min != 0)
            {
                _min--;
                _ticks = 59;
            }
            else
            {
                _ticks--;
            }

            // Minutes 10 to 14 print with two digits and minutes 1 to 9 get a leading zero;
            // seconds under 10 are zero-padded, so 9 minutes 5 seconds shows "09:05".
            if (_min > 9 & _min < 15)
            {

                if (_ticks > 9 && _ticks < 60)
                {
                    lbl_time.Text = _min.ToString() + ":" + _ticks.ToString();
                }
                else if (_ticks < 10)
                {
                    lbl_time.Text = _min.ToString() + ":0" + _ticks.ToString();
                }
            }
            else if (_min < 10 && _min != 0)
            {
                if (_ticks > 9 && _ticks < 60)
                {
                    lbl_time.Text = "0" + _min.ToString() + ":" + _ticks.ToString();
                }
                else if (_ticks < 10)
                {
                    lbl_time.Text = "0" + _min.ToString() + ":0" + _ticks.ToString();
                }

            }
            else if (_min == 0 && _ticks > 0)
            {
                if (_ticks > 9 && _ticks < 60)
                {
                    lbl_time.Text = "0" + _min.ToString() + ":" + _ticks.ToString();
                }
                else if (_ticks < 10)
                {
                    lbl_time.Text = "0" + _min.ToString() + ":0" + _ticks.ToString();
                }
            }
            else if (_min == 0 && _ticks == 0)
            {
                // Final tick: shows 00:00, locks the answer box and stops the timer so this branch
                // runs only once.
                lbl_time.Text = "0" + _min.ToString() + ":0" + _ticks.ToString();
                test_content.Enabled = false;


                // Takes the time token the same way as Form1_Load; t_endTime is hidden in the
                // designer, so the value is stored but not shown.
                t_endTime.Text = DateTime.Now.ToString().Split(' ')[1];

                t_timer.Stop();

                btn_nxt_sent.Visible = false;
                // Scoring has to run before GeneratePDF, which reads the word counts and error
                // positions this call leaves behind.
                marksObt = evaluateResult();

                if (marksObt == "Blank")
                {
                    // An empty answer box yields "Blank", which would not convert to a number, so
                    // the sheet prints zero marks instead.
                    GeneratePDF("0");
                }
                else
                    GeneratePDF(marksObt);

            }

            
        }
        
        /// <summary>
        /// Writes the result sheet to candidatePDF\&lt;roll number&gt;.pdf, relative to the working
        /// directory. The folder must already exist, and FileMode.Create overwrites any earlier
        /// sheet for the same roll number.
        /// </summary>
        protected void GeneratePDF(String marksOb)
        {
            using (FileStream fs = new FileStream("candidatePDF\\"+instructions.rollno+".pdf", FileMode.Create))
            {
                Document doc = new Document(PageSize.A4, 10f, 10f, 10f, 10f);
                PdfWriter.GetInstance(doc, fs);
                doc.Open();

                PdfPTable hdrTable = new PdfPTable(1);
                PdfPCell cell = new PdfPCell();

                // logo image adding code start

                Paragraph paragraph = new Paragraph();

                // The header image is loaded from a relative path, so Images\header1.jpg must sit
                // under the working directory.
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance("Images\\header1.jpg");
                paragraph.Add(img);
                img.ScalePercent(60f);
                img.Alignment = 0;

                doc.Add(paragraph);

                // logo image adding code end

                // header start

                String header = "Data Entry Skill Test";

                Paragraph paragraph_header = new Paragraph();
                paragraph_header.SpacingBefore = 10;
                paragraph_header.SpacingAfter = 10;
                // Per the trailing note, 1 means centered.
                paragraph_header.Alignment = 1; //ALIGN_CENTER

                paragraph_header.Font = FontFactory.GetFont("Helvetica", 14, BaseColor.BLACK);

                paragraph_header.Add(header);

                doc.Add(paragraph_header);

                //header end

                

                String[] master_para_words = Regex.Replace(random_mas_para, @"\s+", " ").Trim().Split(' ');
                

                // Each table gets a header row first and then a value row, because AddCell fills
                // cells left to right and wraps after the column count.
                PdfPTable test_name_table = new PdfPTable(3);
                PdfPTable test_info_table = new PdfPTable(5);
                PdfPTable total_info = new PdfPTable(2);



                // Relative column weights, not absolute sizes; WidthPercentage sets each table's
                // share of the page width.
                float[] test_name_table_col_size = { 40, 20, 20 };
                float[] test_info_table_col_size = { 20, 20, 15, 15, 20 };
                float[] total_info_col_size = { 25, 25 };

                decimal totalWords = master_para_words.Count();

                test_name_table.SetWidths(test_name_table_col_size);
                test_name_table.WidthPercentage = 80;
                test_info_table.SetWidths(test_info_table_col_size);
                test_info_table.WidthPercentage = 90;
                total_info.SetWidths(total_info_col_size);
                total_info.WidthPercentage = 50;

                test_name_table.AddCell("Name");
                test_name_table.AddCell("Roll Number");
                test_name_table.AddCell("Community");

                test_info_table.AddCell("Test Date");
                test_info_table.AddCell("Test Start Time");
                test_info_table.AddCell("Maximum Marks");
                test_info_table.AddCell("Marks Obtained");
                test_info_table.AddCell("Percentage");

                total_info.AddCell("Total number of words in master paragraph");
                total_info.AddCell("Number of words Correctly entered by the candidate (Excluding mistakes and omitted words)");

                NumberFormatInfo format = new NumberFormatInfo();
                format.NumberDecimalDigits = 2;

                // Candidate details come from the instructions members.
                test_name_table.AddCell(instructions.name);
                test_name_table.AddCell(instructions.rollno);
                test_name_table.AddCell(instructions.category);

                test_info_table.AddCell(t_date.Text);
                test_info_table.AddCell(label3.Text);
                test_info_table.AddCell("25");
                // Marks are rounded again to two places for display, so 22.222 shows as 22.22.
                test_info_table.AddCell(Math.Round(Convert.ToDecimal(marksOb),2,MidpointRounding.AwayFromZero).ToString());
                // Percentage is marks times 100 over the 25-mark maximum and is not rounded:
                // 22.222 gives about 88.888%.
                test_info_table.AddCell(((Convert.ToDouble(marksOb) * 100) / 25).ToString() + "%");

                total_info.AddCell(totalWords.ToString());
                // Stays 0 for a blank answer, because evaluateResult never reaches its loop.
                total_info.AddCell(correctWordLength.ToString());


                doc.Add(test_name_table);

                test_name_table.SpacingAfter = 20;
                test_info_table.SpacingBefore = 20;

                doc.Add(test_info_table);

                total_info.SpacingBefore = 20;
                doc.Add(total_info);

                

                // Normalized exactly as in evaluateResult, so the positions in incorrectWordIndex
                // match these array indices.
                String[] para_content = Regex.Replace(test_content.Text, @"\s+", " ").Trim().Split(' ');

                Phrase p_answer = new Phrase();

                // Pointer into the ascending incorrectWordIndex list, moved one step each time its
                // current position is reached, so each word is checked once.
                int index = 0;
                for (int i = 0; i < para_content.Length; i++)
                {
                    // Words after the point where scoring stopped were never flagged, so they
                    // print as plain words.
                    if (index < incorrectWordIndex.Count && i == incorrectWordIndex[index])
                    {
                        
                        Chunk spacing = new Chunk(" ");
                        // Underline 1 unit thick, 2 units below the baseline.
                        Chunk misplacedWord = new Chunk(para_content[i]).SetUnderline(1, -2);

                        p_answer.Add(misplacedWord);
                        p_answer.Add(spacing);

                        index++;
                    }
                    else
                    {
                        Chunk spacing = new Chunk(" ");
                        // Matched words get a leading space besides the separating chunk, so they
                        // print with two spaces before them.
                        Chunk rightWord = new Chunk(" " +para_content[i]);

                        p_answer.Add(rightWord);
                        p_answer.Add(spacing);
                    }

                }

                Paragraph answer_paragraph = new Paragraph(p_answer);
                answer_paragraph.SpacingBefore = 30;
                answer_paragraph.SpacingAfter = 30;

                doc.Add(answer_paragraph);


                String string_footer = "End Of the File";
                Paragraph Paragraph_footer = new Paragraph();
                Paragraph_footer.Alignment = 1; //ALIGN_CENTER
                Paragraph_footer.Font = FontFactory.GetFont("Helvetica", 12, BaseColor.RED);
                Paragraph_footer.SpacingAfter = 50;
                Paragraph_footer.Add(string_footer);

                doc.Add(Paragraph_footer);

                Paragraph footer_supervisor = new Paragraph();
                String footer_text = "Signature of the Supervisor                                                                         Signature of the Candidate";

                footer_supervisor.Alignment = 0;
                footer_supervisor.Add(footer_text);
                doc.Add(footer_supervisor);


                // Closing the document writes out the PDF before the print button, which opens
                // this file, is shown.
                doc.Close();
                fs.Close();

                print_btn.Visible = true;

            }
        }

        /// <summary>
        /// Scores the typed text against the drawn paragraph by matching words in order. It returns
        /// marks rounded to three places, or "Blank" for an empty answer box, and fills
        /// incorrectWordIndex and correctWordLength as side effects.
        /// </summary>
        protected String evaluateResult()
        {
            // Text holding only whitespace passes this check, normalizes to a single empty word,
            // and scores 0.
            if (test_content.Text != string.Empty)
            {
                String[] candidate_para_words = Regex.Replace(test_content.Text, @"\s+", " ").Trim().Split(' ');

                String[] master_para_words = Regex.Replace(random_mas_para, @"\s+", " ").Trim().Split(' ');

                decimal maxMarks = new decimal(25);

                List<string> correct_list = new List<string>();
                List<string> wrong_list = new List<string>();
                String current_para_word = string.Empty;
                String traverse_para_word = string.Empty;

                
                // lockindex is the first reference word that may still match; matchedindex is the
                // last reference word matched.
                int lockindex = 0;
                int matchedindex = 0;
                // A candidate word may match any of the next five reference words; skipped
                // reference words count as omissions.
                int windowsize = 5;
                candParaLenght = candidate_para_words.Count();
                decimal totalWords = master_para_words.Count();

                NumberFormatInfo format = new NumberFormatInfo();
                format.NumberDecimalDigits = 3;

                decimal weightage;

                weightage = maxMarks / totalWords;
                // The per-word weight is 25 divided by the reference word count. Only the marks are
                // rounded to three places, so a full answer scores 25; for 90 words, 80 correct words
                // score 22.222.

                for (int searchindex = 0; searchindex < candParaLenght; searchindex++)
                {
                    current_para_word = candidate_para_words[searchindex];
                    correctWordLength = correct_list.Count;



                    // Stops once the last reference word is matched, so extra typed words after it
                    // are neither scored nor flagged.
                    if (matchedindex == master_para_words.Count() -1)
                        break;
                    else
                    {
                        // Shrinks the window near the end so that lockindex plus the window never
                        // runs past the last reference index.
                        if (master_para_words.Count()-1 - matchedindex < 5)
                            windowsize = master_para_words.Count() - 1 - matchedindex;
                        
                        for (int windowTraverseIndex = 0; windowTraverseIndex < windowsize; windowTraverseIndex++)
                        {

                            traverse_para_word = master_para_words[lockindex + windowTraverseIndex];

                            // Exact match, so case or punctuation differences make a word wrong.
                            // With reference "a b c d e f" and typed "a x c d": a matches 0, x is
                            // flagged, c matches 2 (b omitted) and d matches 3, giving 3 × 25 / 6
                            // = 12.5.
                            if (current_para_word == traverse_para_word)
                            {
                                matchedindex = lockindex + windowTraverseIndex;
                                correct_list.Add(current_para_word);
                                lockindex = matchedindex + 1;
                                break;
                            }
                        }

                        // The count did not grow, so no word in the window matched: the word is
                        // flagged and lockindex stays put.
                        if (correct_list.Count == correctWordLength)
                        {
                            wrong_list.Add(current_para_word);
                            incorrectWordIndex.Add(searchindex);
                        }
                    }

                }

                marksObt = Math.Round(correct_list.Count * weightage, 3, MidpointRounding.AwayFromZero).ToString();
                // Set again because inside the loop it trails by one word.
                correctWordLength = correct_list.Count;

                return marksObt;
            }
            else
            {
                return "Blank";
            }
        }
    

        /// <summary>
        /// Advances through the sentences, then switches to a review mode that shows the whole
        /// paragraph. Each click disables the button again, so another period must be typed before
        /// the next click.
        /// </summary>
        private void btn_nxt_sent_Click(object sender, EventArgs e)
        {
            if (btn_nxt_sent.Text == "Next Sentence->")
            {
                // With 6 sentences: load shows 0, clicks show 1 to 4, and the next click shows
                // sentence 5 and changes the caption.
                if (mas_sent_cur_index < mas_sentences.Count() - 1)
                {
                    master_para_sentence.Text = mas_sentences[mas_sent_cur_index];

                    mas_sent_cur_index = mas_sent_cur_index + 1;
                }
                else
                {
                    master_para_sentence.Text = mas_sentences[mas_sent_cur_index];
                    btn_nxt_sent.Text = "Review Paragraph";
                }

                btn_nxt_sent.Enabled = false;

                test_content.Focus();                
            }
            else if (btn_nxt_sent.Text == "Review Paragraph")
            {
                // Review mode shrinks both boxes to 12 pt so the full paragraph fits.
                master_para_sentence.Font = new System.Drawing.Font("Cambria", 12, FontStyle.Bold);

                master_para_sentence.Text = "";

                foreach (var item in mas_sentences)
                {
                    master_para_sentence.Text += item;
                }

                test_content.Font = new System.Drawing.Font("Cambria", 12, FontStyle.Bold);


                // Hidden for good, since nothing shown here makes it visible again.
                btn_nxt_sent.Visible = false;
            }
        }

        
        /// <summary>
        /// Runs on KeyDown, before the key's character is in the text box, so the last
        /// period-separated piece is the sentence just finished.
        /// </summary>
        private void trackTheKey(object sender, KeyEventArgs e)
        {
            // 190 is the main-keyboard period key and 110 the numeric-keypad decimal key.
            if (e.KeyValue == 190 || e.KeyValue == 110)
            {
                string[] candParagraph = test_content.Text.Split('.');

                mas_char_count.Text = Regex.Replace(master_para_sentence.Text, @"\s+", "").Trim().Count().ToString();
                cand_char_count.Text = Regex.Replace(candParagraph[candParagraph.Count() - 1], @"\s+", "").Trim().Count().ToString();

                // The next sentence unlocks only when the finished piece has more than 4
                // non-whitespace characters, so "ab." does not count.
                if (Regex.Replace(candParagraph[candParagraph.Count() - 1], @"\s+", "").Trim().Count() > 4)
                {                
                        btn_nxt_sent.Enabled = true;
                }
            }
            else
                if(e.KeyValue == 8 || e.KeyCode == Keys.Back)
                {
                    // Suppressing the key press stops Backspace from deleting typed text.
                    e.SuppressKeyPress = true;
                }   
        }

        /// <summary>
        /// Sends the result PDF to the system print action for its file type and closes the form;
        /// on failure it shows the error and the form stays open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo printProcessInfo = new ProcessStartInfo()
                {
                    Verb = "print",
                    FileName= "candidatePDF\\\\"+instructions.rollno+".pdf",
                    CreateNoWindow = false,
                    WindowStyle = ProcessWindowStyle.Normal
                };

                Process printProcess = new Process();
                printProcess.StartInfo = printProcessInfo;
                printProcess.Start();

                MessageBox.Show("Print Sent to default printer. Please confirm with Supervisor.");
                this.Close();
            }
            catch(Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
    }
}
