using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// the look of a field being typed in and the keyboard language it is typed in
    /// </summary>
    public class frm_desing
    {
        /// <summary>
        /// a Gujarati field: the highlight colour and the Gujarati keyboard, when the machine has one
        /// </summary>
        public void language(object sender)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).BackColor = globel_variable.get_focus;
            }
            set_language("gu");
        }

        public void language_default()
        {
            InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
        }

        public void set_english()
        {
            set_language("en");
        }

        public void control_leave(object sender)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).BackColor = Color.White;
            }
            language_default();
        }

        private void set_language(string lang)
        {
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                if (il.Culture.TwoLetterISOLanguageName == lang)
                {
                    InputLanguage.CurrentInputLanguage = il;
                    return;
                }
            }
        }
    }
}
