/*
 * Copies the candidate's typed details into the static fields, hides this screen, runs Form1 as a
 * modal dialog and closes itself once that dialog returns.
 */
using System;
using System.Windows.Forms;

namespace cst
{
    public partial class instructions : Form
    {
        // Read by Form1.GeneratePDF for the result sheet.
        public static String name, rollno, category;

        public instructions()
        {
            InitializeComponent();
        }

        private void btn_start_Click(object sender, EventArgs e)
        {
            name = txt_name.Text;
            rollno = txt_rollno.Text;
            category = txt_category.Text;

            this.Hide();
            new Form1().ShowDialog();
            this.Close();
        }
    }
}
