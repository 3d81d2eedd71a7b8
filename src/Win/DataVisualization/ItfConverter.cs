/*
 * Wraps a map ITF converter. Its source location and triangulation source are forwarded to the
 * inner object, and the inner import-completed notification is relayed to handlers on this
 * wrapper. The wrapper subscribes its forwarding handler to the inner event only while it has at
 * least one handler of its own, and detaches it when the last one leaves. Reset clears both
 * settable properties to null. PropertyChanged is declared, but it can only be raised through the
 * protected OnPropertyChanged method.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class ItfConverter :  IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Maps.ItfConverter _implementation;
        /// <summary>
        /// Handlers added to ImportCompleted are kept here rather than on the inner event, so the
        /// single forwarding handler is attached at most once.
        /// </summary>
        private System.ComponentModel.AsyncCompletedEventHandler _importCompleted;
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

	    #endregion 

        #region Constructor
        public ItfConverter() : this( new Infragistics.Controls.Maps.ItfConverter( ))
        {
        }

        internal ItfConverter( Infragistics.Controls.Maps.ItfConverter impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

        internal Infragistics.Controls.Maps.ItfConverter Implementation
        {
            get
            {
                return  _implementation;
            }
        }

        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get
            {
                return  Implementation;
            }
        }

        #endregion

        // AS NATIVE URI
        public System.Uri Source
        {
            get
            {
                return  Implementation.Source;
            }

            set
            {
                Implementation.Source =  value;
            }
        }

        // AS NATIVE URI
        protected bool ShouldSerializeSource()
        {
            return Source != null;
        }

        /// <summary>
        /// Resets the Source property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetSource( )
        {
            Source =  null;
        }

        public TriangulationSource TriangulationSource
        {
            get
            {
                // On each read, the inner triangulation source is mapped to its public wrapper.
                // The setter unwraps the value with FromExternalObject before storing it on the
                // inner object.
                return ( TriangulationSource )WidgetUtilities.ToExternalObject( Implementation.TriangulationSource );
            }
            set
            {
                Implementation.TriangulationSource =  ( Infragistics.Controls.Charts.TriangulationSource )WidgetUtilities.FromExternalObject( value );
            }
        }

        protected bool ShouldSerializeTriangulationSource()
        {
            // Reads through the getter, so the result reflects the inner object's current value
            // rather than any stored field.
            return this.TriangulationSource != null;
        }

        /// <summary>
        /// Resets the TriangulationSource property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetTriangulationSource( )
        {
            this.TriangulationSource =  null;
        }

        #region Methods
        public virtual void Reset( )
        {
            ResetSource();
            ResetTriangulationSource();
        }
		#endregion

		#region Events
		/// <summary>
		/// Forwarding handler attached to the inner event. It drops the inner sender and re-raises
		/// the event with this wrapper as the sender.
		/// </summary>
		private void OnImportCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			OnImportCompleted(e);
		}

		#region ImportCompleted
		protected virtual void OnImportCompleted(System.ComponentModel.AsyncCompletedEventArgs e)
		{
			// Validate that there is a handler set.
			var handler = _importCompleted;
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null delegate to be invoked.
			if (handler != null)
			{
				handler(this, e);
			}
		}

		public event System.ComponentModel.AsyncCompletedEventHandler ImportCompleted
		{
            add
            {
				// Example: with no handlers, adding the first one moves _importCompleted from null
				// to non-null and attaches the forwarder. Adding a second finds previousHandler
				// non-null and attaches nothing.
				var previousHandler = _importCompleted;
				_importCompleted += value;

			    if (_importCompleted != null && previousHandler == null)
				{
					// A new delegate instance is created here. Removal below still works because
					// delegates to the same method on the same target compare equal.
					Implementation.ImportCompleted += new System.ComponentModel.AsyncCompletedEventHandler(OnImportCompleted);
				}
            }

            remove
            {
				var previousHandler = _importCompleted;
				_importCompleted -= value;

				// Detaches only when the last handler leaves. Removing a handler that was never
				// added, while none are registered, leaves both values null and skips this.
				if (_importCompleted == null && previousHandler != null)
				{
					Implementation.ImportCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(OnImportCompleted);
				}
			}
		}
		#endregion 


		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Name of property that has been 'changed'.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Validate that there is a handler set.
			var handler = _propertyChanged;
			if (handler != null)
			{
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Plain add and remove on the local field; unlike ImportCompleted, no inner event is
		/// involved.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		#endregion 
	}

}
