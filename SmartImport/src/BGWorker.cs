/*
 * Keeps the import form and one BackgroundWorker in static fields; each Import call replaces both,
 * subscribes the static progress handler and turns on progress reporting.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport
{
    public static class BGWorker
    {
        private static ImportForm form;
        private static BackgroundWorker bgWorker;

        public static void Import(ImportForm _form) {
             form = _form;

            bgWorker = new BackgroundWorker();
            var args = new DoWorkEventArgs(new BGWorkerContext());
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            // Without this flag, calling ReportProgress on the worker throws
            // InvalidOperationException.
            bgWorker.WorkerReportsProgress = true;
        }

        private static void bgWorker_DoWork(object sender, DoWorkEventArgs e)
    {
     }

        private static void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
    }

    public class BGWorkerContext
    {
    }
}
