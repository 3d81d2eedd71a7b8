using System;
using System.Windows.Forms;

namespace Infragistics.Portable
{
	/// <summary>
	/// Runs work on the UI thread of the host application when there is one.
	/// </summary>
	internal static class Platform
	{
		/// <summary>
		/// Runs the action through the first open form's Invoke, so it runs on that form's UI
		/// thread and this call returns once it has run. With no open form whose handle exists, or
		/// when called on the form's own thread, the action runs directly on the calling thread.
		/// </summary>
		public static void RunOnUIThread(Action action)
		{
			Form form = null;
			FormCollection openForms = Application.OpenForms;
			if (openForms.Count > 0)
			{
				form = openForms[0];
			}

			if (form == null || form.IsDisposed || !form.IsHandleCreated || !form.InvokeRequired)
			{
				action();
				return;
			}

			form.Invoke(action);
		}
	}
}
