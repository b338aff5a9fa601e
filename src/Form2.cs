using System;
using System.Windows.Forms;

namespace quantums
{
    /// <summary>
    /// Asks for the interruption that Form1.abre adds to process Tag. ori: the trigger n1 is CPU
    /// time, otherwise wall time. end: n2 is a duration after the interruption starts, otherwise
    /// an absolute end time. valid tells Form1 that the user pressed OK.
    /// </summary>
    public partial class Form2 : Form
    {
        public bool valid, ori, end;
        public int n1, n2;

        public Form2()
        {
            InitializeComponent();
        }

        // Form1 reuses one Form2, so every opening starts without an answer.
        private void Form2_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                valid = false;
                Text = "Interruption of process " + Tag;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ori = radioButton1.Checked;
            n1 = (int)numericUpDown1.Value;
            end = radioButton3.Checked;
            n2 = (int)numericUpDown2.Value;
            valid = true;
            Close();
        }
    }
}
