namespace cst
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label t_date;
        private System.Windows.Forms.Label T_startTime;
        private System.Windows.Forms.Label t_endTime;
        private System.Windows.Forms.TextBox test_content;
        private System.Windows.Forms.Timer t_timer;
        private System.Windows.Forms.Label lbl_time;
        private System.Windows.Forms.Label Test_Header;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_nxt_sent;
        private System.Windows.Forms.TextBox master_para_sentence;
        private System.Windows.Forms.Button print_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label mas_char_count;
        private System.Windows.Forms.Label cand_char_count;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.t_date = new System.Windows.Forms.Label();
            this.T_startTime = new System.Windows.Forms.Label();
            this.t_endTime = new System.Windows.Forms.Label();
            this.test_content = new System.Windows.Forms.TextBox();
            this.t_timer = new System.Windows.Forms.Timer(this.components);
            this.lbl_time = new System.Windows.Forms.Label();
            this.Test_Header = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_nxt_sent = new System.Windows.Forms.Button();
            this.master_para_sentence = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.print_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mas_char_count = new System.Windows.Forms.Label();
            this.cand_char_count = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // t_date
            // 
            this.t_date.AutoSize = true;
            this.t_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.t_date.Location = new System.Drawing.Point(391, 89);
            this.t_date.Name = "t_date";
            this.t_date.Size = new System.Drawing.Size(0, 17);
            this.t_date.TabIndex = 3;
            // 
            // T_startTime
            // 
            this.T_startTime.AutoSize = true;
            this.T_startTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.T_startTime.Location = new System.Drawing.Point(628, 88);
            this.T_startTime.Name = "T_startTime";
            this.T_startTime.Size = new System.Drawing.Size(0, 17);
            this.T_startTime.TabIndex = 4;
            // 
            // t_endTime
            // 
            this.t_endTime.AutoSize = true;
            this.t_endTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.t_endTime.Location = new System.Drawing.Point(903, 13);
            this.t_endTime.Name = "t_endTime";
            this.t_endTime.Size = new System.Drawing.Size(80, 17);
            this.t_endTime.TabIndex = 5;
            this.t_endTime.Text = "Finish Time";
            this.t_endTime.Visible = false;
            // 
            // test_content
            // 
            this.test_content.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.test_content.Location = new System.Drawing.Point(26, 438);
            this.test_content.Multiline = true;
            this.test_content.Name = "test_content";
            this.test_content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.test_content.ShortcutsEnabled = false;
            this.test_content.Size = new System.Drawing.Size(913, 230);
            this.test_content.TabIndex = 6;
            this.test_content.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trackTheKey);
            // 
            // t_timer
            // 
            this.t_timer.Interval = 1000;
            this.t_timer.Tick += new System.EventHandler(this.t_timer_Tick);
            // 
            // lbl_time
            // 
            this.lbl_time.AutoSize = true;
            this.lbl_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lbl_time.Location = new System.Drawing.Point(832, 83);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.Size = new System.Drawing.Size(59, 24);
            this.lbl_time.TabIndex = 7;
            this.lbl_time.Text = "Timer";
            // 
            // Test_Header
            // 
            this.Test_Header.AutoSize = true;
            this.Test_Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.Test_Header.Location = new System.Drawing.Point(401, 28);
            this.Test_Header.Name = "Test_Header";
            this.Test_Header.Size = new System.Drawing.Size(188, 25);
            this.Test_Header.TabIndex = 8;
            this.Test_Header.Text = "Data Entry Skill Test";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new System.Drawing.Point(302, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Test Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.Location = new System.Drawing.Point(489, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "Test Start Time";
            // 
            // btn_nxt_sent
            // 
            this.btn_nxt_sent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_nxt_sent.Location = new System.Drawing.Point(731, 384);
            this.btn_nxt_sent.Name = "btn_nxt_sent";
            this.btn_nxt_sent.Size = new System.Drawing.Size(210, 37);
            this.btn_nxt_sent.TabIndex = 22;
            this.btn_nxt_sent.Text = "Next Sentence->";
            this.btn_nxt_sent.UseVisualStyleBackColor = true;
            this.btn_nxt_sent.Click += new System.EventHandler(this.btn_nxt_sent_Click);
            // 
            // master_para_sentence
            // 
            this.master_para_sentence.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.master_para_sentence.Location = new System.Drawing.Point(30, 151);
            this.master_para_sentence.Multiline = true;
            this.master_para_sentence.Name = "master_para_sentence";
            this.master_para_sentence.ReadOnly = true;
            this.master_para_sentence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.master_para_sentence.ShortcutsEnabled = false;
            this.master_para_sentence.Size = new System.Drawing.Size(913, 230);
            this.master_para_sentence.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = global::cst.Properties.Resources.LOGOo;
            this.pictureBox1.Location = new System.Drawing.Point(26, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(208, 92);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // print_btn
            // 
            this.print_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.print_btn.Location = new System.Drawing.Point(702, 23);
            this.print_btn.Name = "print_btn";
            this.print_btn.Size = new System.Drawing.Size(98, 41);
            this.print_btn.TabIndex = 24;
            this.print_btn.Text = "Print Copy";
            this.print_btn.UseVisualStyleBackColor = true;
            this.print_btn.Visible = false;
            this.print_btn.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 384);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 422);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 26;
            // 
            // mas_char_count
            // 
            this.mas_char_count.Location = new System.Drawing.Point(0, 0);
            this.mas_char_count.Name = "mas_char_count";
            this.mas_char_count.Size = new System.Drawing.Size(100, 23);
            this.mas_char_count.TabIndex = 1;
            // 
            // cand_char_count
            // 
            this.cand_char_count.Location = new System.Drawing.Point(0, 0);
            this.cand_char_count.Name = "cand_char_count";
            this.cand_char_count.Size = new System.Drawing.Size(100, 23);
            this.cand_char_count.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1007, 750);
            this.Controls.Add(this.cand_char_count);
            this.Controls.Add(this.mas_char_count);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.print_btn);
            this.Controls.Add(this.master_para_sentence);
            this.Controls.Add(this.btn_nxt_sent);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Test_Header);
            this.Controls.Add(this.lbl_time);
            this.Controls.Add(this.test_content);
            this.Controls.Add(this.t_endTime);
            this.Controls.Add(this.T_startTime);
            this.Controls.Add(this.t_date);
            this.Name = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
