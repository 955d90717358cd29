using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class frm_desing
    {
        /// <summary>
        /// typing in the field goes in Gujarati: the Gujarati input language when the machine has one
        /// </summary>
        public void language(object sender)
        {
            set_language("gu");
        }

        /// <summary>
        /// typing in the field goes in English: the English input language when the machine has one
        /// </summary>
        public void set_english()
        {
            set_language("en");
        }

        void set_language(string iso)
        {
            foreach (InputLanguage l in InputLanguage.InstalledInputLanguages)
            {
                if (l.Culture.TwoLetterISOLanguageName == iso)
                {
                    InputLanguage.CurrentInputLanguage = l;
                }
            }
        }

        /// <summary>
        /// leaving a field typed in Gujarati: back to the default input language
        /// </summary>
        public void control_leave(object sender)
        {
            language_default();
        }

        /// <summary>
        /// back to the machine's default input language
        /// </summary>
        public void language_default()
        {
            InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
        }
    }
}
