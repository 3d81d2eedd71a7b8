using System;
using System.Windows.Forms;

namespace Infragistics.Portable
{
	/// <summary>
	/// Services of the platform the portable code runs on; here, Windows Forms.
	/// </summary>
	internal static class Platform
	{
		private static readonly object _noUIThreadLock = new object();

		/// <summary>
		/// Runs <paramref name="action"/> on the UI thread: queued to the thread that owns the
		/// application's first open form when called from another thread, and at once when called
		/// on that thread or when no form is open. Without a UI thread the actions still run one at a
		/// time, as they would on one thread, since their callers share state between them.
		/// </summary>
		/// <param name="action">The work to run.</param>
		public static void RunOnUIThread(Action action)
		{
			Form owner = null;
			FormCollection forms = Application.OpenForms;
			if (forms.Count > 0)
				owner = forms[0];

			if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
				owner.BeginInvoke(action);
			else
				lock (_noUIThreadLock)
					action();
		}
	}
}
