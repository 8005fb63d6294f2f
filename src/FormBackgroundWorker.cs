/*
 * A form that shows a description label, starts the given worker once shown, and on completion
 * reports the failure with its error text or the optional success message before setting
 * DialogResult.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravidor.Windows
{
    public class FormBackgroundWorker : Form
    {
        public FormBackgroundWorker(BackgroundWorker worker, string text, string description, string successMsg,
            string failureMsg, string failureCaption)
        {
            Text = text;
            Controls.Add(new Label { Text = description, Dock = DockStyle.Fill });
            // Starting here, after the form is shown, means completion is raised back on the UI
            // thread.
            Shown += (s, e) => worker.RunWorkerAsync();
            worker.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null)
                    MessageBox.Show(failureMsg + "\n" + e.Error.Message, failureCaption);
                else if (successMsg != null)
                    MessageBox.Show(successMsg);
                // OK on success and Abort on error; a null success message skips only the message
                // box.
                DialogResult = e.Error == null ? DialogResult.OK : DialogResult.Abort;
            };
        }
    }
}
