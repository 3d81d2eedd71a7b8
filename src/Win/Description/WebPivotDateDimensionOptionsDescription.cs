/*
 * Holds five boolean options for a date dimension. Each setter stores the value and passes the
 * property name to MarkDirty, using the same names as the keys in
 * WebPivotDateDimensionOptionsDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	#pragma warning disable
#pragma warning disable 0108, 0109
	[DontHide]
	[DontObfuscate]
	public class WebPivotDateDimensionOptionsDescription : Description {
		public WebPivotDateDimensionOptionsDescription() {}
		
		/// <summary>
		/// Returns the name WebPivotDateDimensionOptionsDescriptionMetadata.Register uses for the
		/// constructor and the map.
		/// </summary>
		public virtual string Type {
			get {
				return "WebPivotDateDimensionOptions";
			}
		}

		/// <summary>
		/// All five flags start as false, because nothing in the constructor sets them.
		/// </summary>
		bool _total;

		bool _years;

		bool _quarters;

		bool _months;

		bool _fullDate;
			
		[ClientName("total")]
		public bool Total {
			get {
				return _total;
			}
			set {
				this._total = value;
				MarkDirty("Total");
			}
		}

		[ClientName("years")]
		public bool Years {
			get {
				return _years;
			}
			set {
				this._years = value;
				MarkDirty("Years");
			}
		}

		[ClientName("quarters")]
		public bool Quarters {
			get {
				return _quarters;
			}
			set {
				this._quarters = value;
				MarkDirty("Quarters");
			}
		}

		[ClientName("months")]
		public bool Months {
			get {
				return _months;
			}
			set {
				this._months = value;
				MarkDirty("Months");
			}
		}

		[ClientName("fullDate")]
		public bool FullDate {
			get {
				return _fullDate;
			}
			set {
				this._fullDate = value;
				MarkDirty("FullDate");
			}
		}
	}
	#pragma warning restore 0108, 0109
	}
