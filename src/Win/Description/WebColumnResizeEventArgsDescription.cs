/*
 * Models a column-resize event's arguments as a description holding one detail object, whose
 * setter stores it and calls MarkDirty with "Detail"; Type returns "WebColumnResizeEventArgs".
 */
using System;
using Infragistics.Portable.Runtime;

//File Description/WebColumnResizeEventArgsDescription.cs

namespace Infragistics.Win.Description
{
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnResizeEventArgsDescription
        : Description
    {        
        #region Properties
        /// <summary>
        /// Virtual, so a subclass can return another name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebColumnResizeEventArgs";
            }
        }

        [ClientName("detail")]
        public WebColumnResizeEventArgsDetailDescription Detail
        {
            get
            {   
                return _detail;
            }
            // The detail reference is stored as given, so changes made later inside that detail
            // object do not pass through this setter and mark nothing here.
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
        #endregion //Properties

        #region Ctor
        public WebColumnResizeEventArgsDescription()
        {
        }
        #endregion //Ctor

        #region Fields

        private WebColumnResizeEventArgsDetailDescription _detail;
        #endregion //Fields
        
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnResizeEventArgs";

    }
}
