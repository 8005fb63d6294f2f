#if WINDOWS_FORMS

using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravidor.Business;
using System.ComponentModel;
using System.Drawing;

namespace Dravidor.Windows
{
    public static class DatabaseUIHelper
    {
        public static bool TestConnectionString(String connectionString, string machineInstanceDatabase, bool showSuccessMessage = true,
            Nullable<Color> backColor = null)
        {
            using var dbWorker = new TestConnectionStringBackgroundWorker(connectionString);
            String successMsg = showSuccessMessage ? StringsWin.ConnectionSuccessfulText : null;

            using FormBackgroundWorker fbw = new FormBackgroundWorker(dbWorker, StringsWin.Connecting + "...", machineInstanceDatabase, successMsg,
                StringsWin.ConnectionFailedText, StringsWin.ConnectionFailedCaption);
            if (backColor.HasValue)
                fbw.BackColor = backColor.Value;
            return fbw.ShowDialog() == DialogResult.OK;
        }

        private class TestConnectionStringBackgroundWorker : BackgroundWorker
        {
            private String m_connectionString;

            public TestConnectionStringBackgroundWorker(String connectionString)
            {
                m_connectionString = connectionString;
                WorkerReportsProgress = false;
                WorkerSupportsCancellation = true; // we can't really cancel jobs, but we can set this to true, so we won't block on exit

            }

            protected override void OnDoWork(DoWorkEventArgs e)
            {
                base.OnDoWork(e);
                DatabaseHelper.TestConnectionString(m_connectionString);
            }
        }
    }
}
#endif
