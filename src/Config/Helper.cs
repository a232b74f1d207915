using System;
using System.Windows.Forms;

namespace SoteshopClient.Config
{
    internal class Helper
    {
        public static DialogResult MessageBox(Form owner, string text, string caption = null, MessageBoxIcon icon = MessageBoxIcon.Information, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            DialogResult result = DialogResult.None;
            // A null caption falls back to the owner form's title, so owner must not be null here.
            if(caption == null)
            {
                caption = owner.Text;
            }
            result = System.Windows.Forms.MessageBox.Show(owner, text, caption, buttons, icon);

            return result;
        }

        public static DialogResult ErrorBox(Form owner, Exception e)
        {
            DialogResult result = DialogResult.OK;
            // Shows only the exception message, without type or stack trace, under a Polish
            // caption with a stop icon.
            result = MessageBox(owner, e.Message, "Błąd", MessageBoxIcon.Hand, MessageBoxButtons.OK);
            return result;
        }
    }
}
