/*
 * Describes event arguments for a toolbar export, holding one detail description that the setter
 * stores and marks dirty under Detail. The marshal alias drops the Web prefix from the Type key.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	#region WebGridToolbarExportEventArgsDescription
	/// <summary>
	/// WebGridToolbarExportEventArgsDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridToolbarExportEventArgsDescription : Description
	{
		public virtual string Type {
			get { return "WebGridToolbarExportEventArgs"; }
		}

		private WebGridToolbarExportEventArgsDetailDescription _detail;

		[ClientName("detail")]
		public WebGridToolbarExportEventArgsDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				// Replacing the detail marks only Detail dirty; changes inside the detail object
				// are not seen here.
				this.MarkDirty("Detail");
			}
		}

		[DontObfuscate()]
		private static bool __marshalByValue = true;
		[DontObfuscate()]
		private static string __marshalByValueAlias = "GridToolbarExportEventArgs";
	}
	#endregion // WebGridToolbarExportEventArgsDescription
}
