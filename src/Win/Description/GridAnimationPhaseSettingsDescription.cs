/*
 * Carries the timing and easing settings of one grid animation phase as plain values: five
 * integers, one boolean and an easing function name. Every setter stores its value and then calls
 * MarkDirty with the property name, even when the new value equals the old one. No setter checks
 * ranges or the relations between values. Zero, negative or inconsistent durations and delays are
 * kept as given, and so is a null or unlisted easing name.
 */
using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /*********************************************

       ClientDescriptionContainer generated class.

     **********************************************/

    [DontHide]
    [DontObfuscate]
    public class GridAnimationPhaseSettingsDescription : Description
    {
        #region Members

		/// <summary>
		/// The integer fields start at 0 and the boolean at false until a setter runs;
		/// _easingFunctionType starts as null.
		/// </summary>
		private int _durationMilliseconds;
		private int _holdInitialMilliseconds;
		private int _perItemDelayMilliseconds;
		private int _subItemDurationMilliseconds;
		private int _desiredSubItemDurationMilliseconds;
		private bool _shouldItemsFinishSimultaneously;
		private string _easingFunctionType;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// Must equal GridAnimationPhaseSettings, the key that
        /// GridAnimationPhaseSettingsDescriptionMetadata registers under.
        /// </summary>
        public virtual string Type { get { return "GridAnimationPhaseSettings"; } }
        #region DurationMilliseconds
		[ClientName("durationMilliseconds")]
        public int DurationMilliseconds {
			get { return this._durationMilliseconds; }
			set {
				this._durationMilliseconds = value;
				MarkDirty("DurationMilliseconds");
			}
        }
 
        #endregion

        #region HoldInitialMilliseconds
		[ClientName("holdInitialMilliseconds")]
        public int HoldInitialMilliseconds {
			get { return this._holdInitialMilliseconds; }
			set {
				this._holdInitialMilliseconds = value;
				MarkDirty("HoldInitialMilliseconds");
			}
        }
 
        #endregion

        #region PerItemDelayMilliseconds
		[ClientName("perItemDelayMilliseconds")]
        public int PerItemDelayMilliseconds {
			get { return this._perItemDelayMilliseconds; }
			set {
				this._perItemDelayMilliseconds = value;
				MarkDirty("PerItemDelayMilliseconds");
			}
        }
 
        #endregion

        #region SubItemDurationMilliseconds
		[ClientName("subItemDurationMilliseconds")]
        public int SubItemDurationMilliseconds {
			get { return this._subItemDurationMilliseconds; }
			set {
				this._subItemDurationMilliseconds = value;
				MarkDirty("SubItemDurationMilliseconds");
			}
        }
 
        #endregion

        #region DesiredSubItemDurationMilliseconds
		/// <summary>
		/// Kept separately from SubItemDurationMilliseconds; nothing here keeps the two values in
		/// step.
		/// </summary>
		[ClientName("desiredSubItemDurationMilliseconds")]
        public int DesiredSubItemDurationMilliseconds {
			get { return this._desiredSubItemDurationMilliseconds; }
			set {
				this._desiredSubItemDurationMilliseconds = value;
				MarkDirty("DesiredSubItemDurationMilliseconds");
			}
        }
 
        #endregion

        #region ShouldItemsFinishSimultaneously
		[ClientName("shouldItemsFinishSimultaneously")]
        public bool ShouldItemsFinishSimultaneously {
			get { return this._shouldItemsFinishSimultaneously; }
			set {
				this._shouldItemsFinishSimultaneously = value;
				MarkDirty("ShouldItemsFinishSimultaneously");
			}
        }
 
        #endregion

        #region EasingFunctionType
		/// <summary>
		/// Accepts any string; only the metadata lists the four names Linear, CubicInOut,
		/// ExponentialInOut and CircleInOut.
		/// </summary>
		[ClientName("easingFunctionType")]
        public string EasingFunctionType {
			get { return this._easingFunctionType; }
			set {
				this._easingFunctionType = value;
				MarkDirty("EasingFunctionType");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}
