/*
 * Describes a stepper component as a set of dirty-tracked properties and registers how those
 * properties map to client types. Each setter stores the value and calls MarkDirty with the
 * property's own name, which is also its key in the metadata dictionary.
 * WebStepperDescriptionModule.Register registers the step module before the stepper metadata. The
 * stepper's EnsureMetadata then builds the shared dictionary once, marks it on the context, and
 * registers the step type and the two step-change event argument types, before the factory and
 * dictionary are registered under "WebStepper".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebStepper")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebStepperDescription : Description
    {






        /// <summary>
        /// Backing array for Steps. The setter marks only a change of the array reference as dirty,
        /// so replacing an element in place never reaches MarkDirty.
        /// </summary>
        private WebStepDescription[] _steps;
        [Infragistics.Portable.Runtime.ClientName("steps")]
        public WebStepDescription[] Steps
        {
            get
            {
                return this._steps;
            }

            set
            {
                this._steps = value;
                // The string passed to MarkDirty matches both the property name and its metadata
                // key, for example "Steps" here and metadata["Steps"] below, so the three have to
                // stay in step when one is renamed.
                this.MarkDirty("Steps");
            }
        }

        /// <summary>
        /// Plain string. The metadata lists Vertical and Horizontal as its names, but the setter
        /// stores and marks any value, including null.
        /// </summary>
        private string _orientation;
        [Infragistics.Portable.Runtime.ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }

            set
            {
                this._orientation = value;
                MarkDirty("Orientation");
            }
        }

        private string _stepType;
        [Infragistics.Portable.Runtime.ClientName("stepType")]
        public string StepType
        {
            get
            {
                return this._stepType;
            }

            set
            {
                this._stepType = value;
                MarkDirty("StepType");
            }
        }

        /// <summary>
        /// Defaults to false until set. Like every setter here, it marks the property dirty even
        /// when the new value equals the old one.
        /// </summary>
        private bool _linear;
        [Infragistics.Portable.Runtime.ClientName("linear")]
        public bool Linear
        {
            get
            {
                return this._linear;
            }

            set
            {
                this._linear = value;
                MarkDirty("Linear");
            }
        }

        private bool _contentTop;
        [Infragistics.Portable.Runtime.ClientName("contentTop")]
        public bool ContentTop
        {
            get
            {
                return this._contentTop;
            }

            set
            {
                this._contentTop = value;
                MarkDirty("ContentTop");
            }
        }

        private string _dir;
        [Infragistics.Portable.Runtime.ClientName("dir")]
        public string Dir
        {
            get
            {
                return this._dir;
            }

            set
            {
                this._dir = value;
                MarkDirty("Dir");
            }
        }

        private string _titlePosition;
        [Infragistics.Portable.Runtime.ClientName("titlePosition")]
        public string TitlePosition
        {
            get
            {
                return this._titlePosition;
            }

            set
            {
                this._titlePosition = value;
                MarkDirty("TitlePosition");
            }
        }

        private string _activeStepChanging;
        /// <summary>
        /// The field name drops the Ref suffix, but the property, its client name and its MarkDirty
        /// key all end in Ref. The metadata describes this property as an event reference to
        /// activeStepChanging.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientName("activeStepChangingRef")]
        public string ActiveStepChangingRef
        {
            get
            {
                return this._activeStepChanging;
            }

            set
            {
                this._activeStepChanging = value;
                MarkDirty("ActiveStepChangingRef");
            }
        }

        private string _activeStepChanged;
        /// <summary>
        /// Same pattern as ActiveStepChangingRef, tied in the metadata to the activeStepChanged
        /// event.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientName("activeStepChangedRef")]
        public string ActiveStepChangedRef
        {
            get
            {
                return this._activeStepChanged;
            }

            set
            {
                this._activeStepChanged = value;
                MarkDirty("ActiveStepChangedRef");
            }
        }

        /// <summary>
        /// Returns the same name that Register uses for both the factory and the metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebStepper";
            }
        }
    }

    
    public class WebStepperDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Built once, on the first call, and reused for every context.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A repeat call on a context that already reports this dictionary returns here, doing
            // no marking and no dependent registration.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // The step type is registered because Steps holds WebStepDescription values. The two
            // event argument types match the two event references declared below.
            WebStepDescriptionMetadata.Register(context);
            WebActiveStepChangingArgsEventArgsDescriptionMetadata.Register(context);
            WebActiveStepChangedArgsEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:Stepper";
            metadata["__tagNameWC"] = @"String:igc-stepper";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
            // Array entries have three colon-separated parts: the kind, the element description
            // type and a client type name, here WebStepDescription and Step.
            metadata["Steps"] = @"Array:WebStepDescription:Step";
            metadata["Orientation"] = @"ExportedType:string:StepperOrientation";
            // Each enumerated string property gets three keys: its exported type, a @stringUnion
            // entry, and a @names entry whose values are separated by semicolons, such as
            // Vertical;Horizontal.
            metadata["Orientation@stringUnion"] = @"WebComponents;React";
            metadata["Orientation@names"] = @"Vertical;Horizontal";
            metadata["StepType"] = @"ExportedType:string:StepperStepType";
            metadata["StepType@stringUnion"] = @"WebComponents;React";
            metadata["StepType@names"] = @"Indicator;Title;Full";
            metadata["Linear"] = @"Boolean";
            metadata["ContentTop"] = @"Boolean";
            metadata["Dir"] = @"ExportedType:string:Direction";
            metadata["Dir@stringUnion"] = @"WebComponents;React";
            metadata["Dir@names"] = @"Ltr;Rtl;Auto";
            metadata["TitlePosition"] = @"ExportedType:string:StepperTitlePosition";
            metadata["TitlePosition@stringUnion"] = @"WebComponents;React";
            metadata["TitlePosition@names"] = @"Top;Bottom;Start;End";
            // Event reference entries leave the part between the two colons empty and end with the
            // client event name.
            metadata["ActiveStepChangingRef"] = @"EventRef::activeStepChanging";
            metadata["ActiveStepChangedRef"] = @"EventRef::activeStepChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory lambda creates a fresh description on each call, and the registered name
            // matches Type.
            context.RegisterDescriptionConstructor("WebStepper", () => { return new WebStepperDescription(); });

            context.Register("WebStepper", _metadata);
        }
    } 

    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebStepperDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The step module is registered first, ahead of the stepper metadata, which also
            // registers the step metadata through EnsureMetadata.
            WebStepDescriptionModule.Register(context);
            WebStepperDescriptionMetadata.Register(context);
        }
    } 
}
