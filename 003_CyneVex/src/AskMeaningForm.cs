using System;
using System.Windows.Forms;

namespace CyneVex
{
    /// <summary>
    /// Asks for the translation of a text the translator has no meaning for; on OK the meaning
    /// typed in cMeaning is added to the translator's table.
    /// </summary>
    public partial class AskMeaningForm : Form
    {
        private NSTranslator translator;
        private string word, controlName;
        private NSLanguages from, to;

        public AskMeaningForm(NSTranslator translator, string word, string controlName, NSLanguages from, NSLanguages to)
        {
            InitializeComponent();
            this.translator = translator;
            this.word = word;
            this.controlName = controlName;
            this.from = from;
            this.to = to;
            cWord.Text = word;
            label1.Text = from + ":";
            label2.Text = to + ":";
            cMeaning.Text = word;
            cMeaning.RightToLeft = translator.Direction(to);
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            translator.AddMeaning(word, controlName, cMeaning.Text, from, to);
        }
    }
}
