/*
 * Shows a modal progress bar while a task runs on a pool thread, and closes it when the task ends.
 * The task starts from the Shown callback, so the dialog exists before work begins. Report only
 * stores an int, and a 50 ms UI timer copies it into the bar, so workers never touch the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorvaNor.Update
{
	public class ProgressForm : Form, IProgressView, IProgress<int>
	{
		private const int RefreshInterval = 50;
		private readonly Timer timer;
		private Action _shownAction;
		private IContainer components;
		private ProgressBar progressBar1;

		private ProgressForm()
		{
			InitializeComponent();

			timer = new Timer();
			timer.Interval = RefreshInterval;
			timer.Tick += new EventHandler(Timer_Tick);
			Closing += new CancelEventHandler(ProgressForm_Closing);
			base.Shown += new EventHandler(ProgressForm_Shown);
		}

		public static ProgressForm Create(string title)
		{
			return new ProgressForm { Text = title };
		}

		private void ProgressForm_Shown(object sender, EventArgs e)
		{
			_shownAction?.Invoke();
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			// Runs on the UI thread, and the bar throws if the value leaves its default 0 to 100
			// range.
			progressBar1.Value = ProgressValue;
		}

		private void ProgressForm_Closing(object sender, CancelEventArgs e)
		{
			timer.Stop();
		}

		public int ProgressValue { get; set; }

		public new void ShowDialog()
		{
			timer.Start();
			base.ShowDialog();
		}



		#region IProgressView

		public new void Shown(Action action)
		{
			_shownAction = action;
		}

		#endregion


		#region IProgress<T>

		public void Report(int value)
		{
			ProgressValue = value;
		}

		#endregion



		/// <summary>
		/// プログレスバーを持つ進捗状況フォームをモーダル表示する。
		/// </summary>
		/// <param name="task">実行される処理</param>
		public void ShowDialogWithTaskStart(Task task)
		{
			// Uses the caller's synchronization context to close, so call this from the UI thread.
			// The close runs whether the task succeeds or faults.
			task.ContinueWith(_ =>
			{
				Report(100);
				Task.Delay(500).Wait();
			}, TaskScheduler.Default).ContinueWith(_ => Close(), TaskScheduler.FromCurrentSynchronizationContext());

			Shown(() => task.Start(TaskScheduler.Default));
			ShowDialog();
		}

		public void ShowDialogWithTaskStart(Action action)
		{
			ShowDialogWithTaskStart(new Task(action, TaskCreationOptions.DenyChildAttach));
		}

		public T ShowDialogWithTaskStart<T>(Func<T> func)
		{
			var task = new Task<T>(func, TaskCreationOptions.DenyChildAttach);
			ShowDialogWithTaskStart(task);
			// The dialog returns only after the task completes, so Result does not wait here, and
			// a fault rethrows as AggregateException.
			return task.Result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(ProgressForm));
			progressBar1 = new ProgressBar();
			SuspendLayout();
			// 
			// progressBar1
			// 
			progressBar1.Dock = DockStyle.Fill;
			progressBar1.Location = new Point(0, 0);
			progressBar1.Margin = new Padding(0);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new Size(584, 20);
			progressBar1.TabIndex = 0;
			// 
			// ProgressForm
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(584, 20);
			ControlBox = false;
			Controls.Add(progressBar1);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "ProgressForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = " ";
			TopMost = true;
			ResumeLayout(false);
		}
	}
}
