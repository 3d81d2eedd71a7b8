/*
 * Models one step through state flags such as active, complete and invalid, layout settings for
 * step type, title position and orientation, and a numeric index. Each property setter stores its
 * value and calls MarkDirty with the property's C# name. WebStepDescriptionMetadata builds a
 * static table once, in which three string-union properties list their allowed names. Register
 * installs that table with a factory under "WebStep" and registers no other type alongside it.
 * WebStepDescriptionModule forwards to that Register.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class WebStepDescription : Description
	{
		/// <summary>
		/// Each flag is an independent field, so setting one does not update any other, and setting
		/// Active, for example, leaves Visited unchanged.
		/// </summary>
		private bool _invalid;
		private bool _active;
		private bool _optional;
		private bool _disabled;
		private bool _complete;
		/// <summary>
		/// Stored like the other flags, and nothing here derives it from another step's Complete
		/// value.
		/// </summary>
		private bool _previousComplete;
		/// <summary>
		/// Held as a string, and the metadata names Indicator, Title and Full.
		/// </summary>
		private string _stepType;
		/// <summary>
		/// The metadata names Top, Bottom, Start and End.
		/// </summary>
		private string _titlePosition;
		private string _orientation;
		/// <summary>
		/// A double, matching the Number:double metadata entry, and the setter stores any value
		/// unchanged, fractional or negative.
		/// </summary>
		private double _index;
		private bool _contentTop;
		private bool _linearDisabled;
		private bool _visited;

        /// <summary>
        /// Returns the same key Register uses for the factory and the table.
        /// </summary>
        public virtual string Type
        {
            get { return "WebStep"; }
        }

        [ClientName("invalid")]
        public bool Invalid
        {
            get { return _invalid; }
            set
            {
                _invalid = value;
                MarkDirty("Invalid");
            }
        }
        [ClientName("active")]
        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                MarkDirty("Active");
            }
        }
        [ClientName("optional")]
        public bool Optional
        {
            get { return _optional; }
            set
            {
                _optional = value;
                MarkDirty("Optional");
            }
        }
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
        [ClientName("complete")]
        public bool Complete
        {
            get { return _complete; }
            set
            {
                _complete = value;
                MarkDirty("Complete");
            }
        }
        [ClientName("previousComplete")]
        public bool PreviousComplete
        {
            get { return _previousComplete; }
            set
            {
                _previousComplete = value;
                MarkDirty("PreviousComplete");
            }
        }
        [ClientName("stepType")]
        public string StepType
        {
            get { return _stepType; }
            set
            {
                _stepType = value;
                MarkDirty("StepType");
            }
        }
        [ClientName("titlePosition")]
        public string TitlePosition
        {
            get { return _titlePosition; }
            set
            {
                _titlePosition = value;
                MarkDirty("TitlePosition");
            }
        }
        [ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                MarkDirty("Orientation");
            }
        }
        [ClientName("index")]
        public double Index
        {
            get { return _index; }
            set
            {
                _index = value;
                MarkDirty("Index");
            }
        }
        [ClientName("contentTop")]
        public bool ContentTop
        {
            get { return _contentTop; }
            set
            {
                _contentTop = value;
                MarkDirty("ContentTop");
            }
        }
        [ClientName("linearDisabled")]
        public bool LinearDisabled
        {
            get { return _linearDisabled; }
            set
            {
                _linearDisabled = value;
                MarkDirty("LinearDisabled");
            }
        }
        [ClientName("visited")]
        public bool Visited
        {
            get { return _visited; }
            set
            {
                _visited = value;
                MarkDirty("Visited");
            }
        }

		#region Constructors

		public WebStepDescription()
		{
		}

		#endregion
	}


	public class WebStepDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Only the mark is needed for each context, since no property names another exported
            // type.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Step";
            metadata["__tagNameWC"] = "String:igc-step";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Invalid"] = "Boolean";
            metadata["Active"] = "Boolean";
            metadata["Optional"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["Complete"] = "Boolean";
            metadata["PreviousComplete"] = "Boolean";
            // Each string-union property gets three entries: its exported type, a @stringUnion
            // list and a @names list of allowed names.
            metadata["StepType"] = "ExportedType:string:StepStepType";
            metadata["StepType@stringUnion"] = "WebComponents;React";
            metadata["StepType@names"] = "Indicator;Title;Full";
            metadata["TitlePosition"] = "ExportedType:string:StepTitlePosition";
            metadata["TitlePosition@stringUnion"] = "WebComponents;React";
            metadata["TitlePosition@names"] = "Top;Bottom;Start;End";
            metadata["Orientation"] = "ExportedType:string:StepOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Vertical;Horizontal";
            metadata["Index"] = "Number:double";
            metadata["ContentTop"] = "Boolean";
            metadata["LinearDisabled"] = "Boolean";
            metadata["Visited"] = "Boolean";
        }

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            // The factory and the table share the "WebStep" key, which also equals Type.
            context.RegisterDescriptionConstructor("WebStep", () => { return new WebStepDescription(); });
            context.Register("WebStep", _metadata);
		}
	}


    [DontObfuscate]
    public class WebStepDescriptionModule
    {
		/// <summary>
		/// Forwards only to WebStepDescriptionMetadata.Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            WebStepDescriptionMetadata.Register(context);
        }
    }

}
