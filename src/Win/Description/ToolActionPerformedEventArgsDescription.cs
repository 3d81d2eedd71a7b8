/*
 * Describes the arguments of a performed tool action: an aggregate flag, a single detail and a
 * detail array. Each is set through a setter that calls MarkDirty with its name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionPerformedEventArgsDescription : Description
	{
		private bool _isAggregate;

		[ClientName("isAggregate")]
		public bool IsAggregate { get { return this._isAggregate; } set { this._isAggregate = value; this.MarkDirty("IsAggregate"); } }

		private ToolActionEventDetailDescription _detail;

		[ClientName("detail")]
		public ToolActionEventDetailDescription Detail { get { return this._detail; } set { this._detail = value; this.MarkDirty("Detail"); } }


		/// <summary>
		/// Stored independently of Detail; setting one does not change the other.
		/// </summary>
		private ToolActionEventDetailDescription[] _detailCollection;

		[ClientName("detailCollection")]
		public ToolActionEventDetailDescription[] DetailCollection { get { return this._detailCollection; } set { this._detailCollection = value; this.MarkDirty("DetailCollection"); } }

		public virtual string Type { get { return "ToolActionPerformedEventArgs"; } }
	}
}
