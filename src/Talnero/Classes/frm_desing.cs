using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class frm_desing
    {
        /// <summary>
        /// back to the machine's default input language
        /// </summary>
        public void language_default()
        {
            InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
        }
    }
}
