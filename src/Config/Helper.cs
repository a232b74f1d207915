/*
 * Shows Windows Forms message boxes owned by a given form; the error form shows only an
 * exception's message under a fixed caption with a hand icon.
 */
using System;
using System.Windows.Forms;

namespace SoteshopClient.Config
{
    internal class Helper
    {
        public static DialogResult MessageBox(Form owner, string text, string caption = null, MessageBoxIcon icon = MessageBoxIcon.Information, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            // A null caption falls back to the owner's title, so owner must not be null here.
            if(caption == null)
            {
                caption = owner.Text;
            }
            return System.Windows.Forms.MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult ErrorBox(Form owner, Exception e)
        {
            return MessageBox(owner, e.Message, "Błąd", MessageBoxIcon.Hand, MessageBoxButtons.OK);
        }
    }
}
