/*
 * Runs the comparison of every reference project on a BackgroundWorker and writes one CSV line per
 * project to an output file. DemarreComparaison stores the output path and starts the worker.
 * DoComparaison lists the reference project files, builds a SyntheseComparaison for each one and
 * reports progress. The worker's progress and completion events are forwarded to this class's
 * events, with the worker as sender.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace KReaValidationResultat
{
	public class SyntheseComparator
	{
		private SyntheseContext context;
		private BackgroundWorker bgw;
		private string outputFileName;
		public bool IsBusy { get { return bgw.IsBusy; } }

		public event ProgressChangedEventHandler ProgressChanged;
		public event EventHandler ComparaisonCompleted;

		public SyntheseComparator(SyntheseContext contextSynth)
		{
			this.context = contextSynth;
			bgw = new BackgroundWorker();
			bgw.WorkerReportsProgress = true;
			bgw.WorkerSupportsCancellation = true;
			bgw.DoWork += DoComparaison;
			bgw.ProgressChanged += OnProgressChanged;
			bgw.RunWorkerCompleted += OnComplete;
		}

		private void OnComplete(object sender, RunWorkerCompletedEventArgs e)
		{
			if (ComparaisonCompleted != null)
			{
				ComparaisonCompleted(sender, e);
			}
		}

		private void DoComparaison(object sender, DoWorkEventArgs e)
		{
			// Any earlier output is deleted so the append writer starts from an empty file.
			if (File.Exists(outputFileName)) File.Delete(outputFileName);
			using (StreamWriter w = File.AppendText(outputFileName))
			{
				Log(w, "Nom fichier; En erreur; Calcul de ref abouti; Nouveau calcul abouti; Verif ELU; Double rideau; Ecart max (%)");
				string[] referenceProjectFiles = context.GetRefProjectFilesList();
				for (int i = 0, length = referenceProjectFiles.Length; i < length; i++)
				{
					// Cancellation is checked before each project; on cancel the lines already
					// written stay in the file, and the using block still closes it.
					if (bgw.CancellationPending)
					{
						e.Cancel = true;
						return;
					}
					string fileName = Path.GetFileNameWithoutExtension(referenceProjectFiles[i]);
					SyntheseComparaison comp = new SyntheseComparaison(context, fileName);
					Log(w, comp.ToCSV());
					// Integer percentage after each project: with 3 files it reports 33, 66, then
					// 100.
					int progress = (i + 1) * 100 / length;
					bgw.ReportProgress(progress);
				}
			}
		}

		private void Log(TextWriter w, string text)
		{
			w.WriteLine(text);
		}

		private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (ProgressChanged != null)
			{
				this.ProgressChanged(sender, e);
			}
		}

		public void DemarreComparaison(string outputFile)
		{
			outputFileName = outputFile;
			bgw.RunWorkerAsync();
		}

		public void CancelAsync()
		{
			if (bgw.WorkerSupportsCancellation)
			{
				bgw.CancelAsync();
			}
		}
	}
}
