namespace cst
{
    partial class instructions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl_rules;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_rollno;
        private System.Windows.Forms.Label lbl_category;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.TextBox txt_rollno;
        private System.Windows.Forms.TextBox txt_category;
        private System.Windows.Forms.Button btn_start;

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
            this.lbl_rules = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_rollno = new System.Windows.Forms.Label();
            this.lbl_category = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.txt_rollno = new System.Windows.Forms.TextBox();
            this.txt_category = new System.Windows.Forms.TextBox();
            this.btn_start = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_rules
            // 
            this.lbl_rules.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_rules.Location = new System.Drawing.Point(26, 20);
            this.lbl_rules.Name = "lbl_rules";
            this.lbl_rules.Size = new System.Drawing.Size(440, 80);
            this.lbl_rules.TabIndex = 0;
            this.lbl_rules.Text = "The test lasts 15 minutes. Backspace does not work. Close each sentence with a full stop to get the next one.";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_name.Location = new System.Drawing.Point(26, 113);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.TabIndex = 1;
            this.lbl_name.Text = "Name";
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_name.Location = new System.Drawing.Point(166, 110);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(300, 23);
            this.txt_name.TabIndex = 2;
            // 
            // lbl_rollno
            // 
            this.lbl_rollno.AutoSize = true;
            this.lbl_rollno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_rollno.Location = new System.Drawing.Point(26, 153);
            this.lbl_rollno.Name = "lbl_rollno";
            this.lbl_rollno.TabIndex = 3;
            this.lbl_rollno.Text = "Roll Number";
            // 
            // txt_rollno
            // 
            this.txt_rollno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_rollno.Location = new System.Drawing.Point(166, 150);
            this.txt_rollno.Name = "txt_rollno";
            this.txt_rollno.Size = new System.Drawing.Size(300, 23);
            this.txt_rollno.TabIndex = 4;
            // 
            // lbl_category
            // 
            this.lbl_category.AutoSize = true;
            this.lbl_category.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl_category.Location = new System.Drawing.Point(26, 193);
            this.lbl_category.Name = "lbl_category";
            this.lbl_category.TabIndex = 5;
            this.lbl_category.Text = "Community";
            // 
            // txt_category
            // 
            this.txt_category.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_category.Location = new System.Drawing.Point(166, 190);
            this.txt_category.Name = "txt_category";
            this.txt_category.Size = new System.Drawing.Size(300, 23);
            this.txt_category.TabIndex = 6;
            // 
            // btn_start
            // 
            this.btn_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_start.Location = new System.Drawing.Point(166, 235);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(140, 37);
            this.btn_start.TabIndex = 7;
            this.btn_start.Text = "Start";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // instructions
            // 
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.txt_category);
            this.Controls.Add(this.lbl_category);
            this.Controls.Add(this.txt_rollno);
            this.Controls.Add(this.lbl_rollno);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_rules);
            this.Name = "instructions";
            this.Text = "Data Entry Skill Test";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
