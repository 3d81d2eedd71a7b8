using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	#region WebDimensionsChangeDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDimensionsChangeDescription.
	/// </summary>	
	public class WebDimensionsChangeDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDimensionsChangeDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Register metadata for the dependencies of this type
			WebPivotDimensionDescriptionMetadata.Register(context);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDimensionsChangeDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DimensionsChange";
			metadata["__packageNameWC"] = @"String:grids";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Dimensions"] = @"Array:WebPivotDimensionDescription:PivotDimension";
			metadata["DimensionCollectionType"] = @"ExportedType:string:PivotDimensionType";
			metadata["DimensionCollectionType@names"] = @"Row;Column;Filter";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDimensionsChangeDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDimensionsChange", 
				() =>
				new WebDimensionsChangeDescription());
			context.Register("WebDimensionsChange", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDimensionsChangeDescriptionMetadata
	#region WebDimensionsChangeDetailDescription
	/// <summary>
	/// An object representation feature settings for the dimensions change.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDimensionsChangeDetailDescription : Infragistics.Win.Description.Description 
	{
		#region Fields
		private WebPivotDimensionDescription[] _dimensions;
		private string _dimensionCollectionType;
		#endregion //Fields

		#region Constructors
		public WebDimensionsChangeDetailDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		/// <summary>
		/// Gets/Sets a list of sorting parameters for the dimensions that are being transferred.
		/// </summary>
		[ClientName("dimensions")]
		
		public WebPivotDimensionDescription[] Dimensions
		{
			get { return _dimensions; }
			set 
			{ 
				_dimensions = value;
				this.MarkDirty("Dimensions");
			}
		}
		/// <summary>
		/// Gets/Sets the type of dimensions that are being transferred.
		/// </summary>
		[ClientName("dimensionCollectionType")]
		
		public string DimensionCollectionType
		{
			get { return _dimensionCollectionType; }
			set 
			{ 
				_dimensionCollectionType = value;
				this.MarkDirty("DimensionCollectionType");
			}
		}
		#endregion //Properties

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDimensionsChangeDetail"; }
		}
		#endregion //ClientTypeName

		#region WebDimensionsChangeDetailDescriptionICodeGenSelfSerializable

		#endregion

		#region SerializationHelpers
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "DimensionsChangeDetail";
		#endregion //SerializationHelpers
	}
	#endregion //WebDimensionsChangeDetailDescription
	#region WebDimensionsChangeDetailDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDimensionsChangeDetailDescription.
	/// </summary>	
	public class WebDimensionsChangeDetailDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDimensionsChangeDetailDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Register metadata for the dependencies of this type
			WebPivotDimensionDescriptionMetadata.Register(context);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDimensionsChangeDetailDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DimensionsChangeDetail";
			metadata["__packageNameWC"] = @"String:grids";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Dimensions"] = @"Array:WebPivotDimensionDescription:PivotDimension";
			metadata["DimensionCollectionType"] = @"ExportedType:string:PivotDimensionType";
			metadata["DimensionCollectionType@names"] = @"Row;Column;Filter";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDimensionsChangeDetailDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDimensionsChangeDetail", 
				() =>
				new WebDimensionsChangeDetailDescription());
			context.Register("WebDimensionsChangeDetail", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDimensionsChangeDetailDescriptionMetadata
	#region WebDimensionsChangeEventArgsDescription
	/// <summary>
	/// An object representation of the DimensionsChangeEventArgs class.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDimensionsChangeEventArgsDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDimensionsChangeEventArgsDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		/// <summary>
		/// Gets/Sets the details of the dimensions that are being transferred.
		/// </summary>
		[ClientName("detail")]
		
		public WebDimensionsChangeDetailDescription Detail
		{
			get { return _detail; }
			set 
			{ 
				_detail = value;
				this.MarkDirty("Detail");
			}
		}
		#endregion //Properties

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDimensionsChangeEventArgs"; }
		}
		#endregion //ClientTypeName
	
		#region Fields
		private WebDimensionsChangeDetailDescription _detail;
		#endregion //Fields

		

		#region WebDimensionsChangeEventArgsDescriptionICodeGenSelfSerializable

		#endregion

		#region SerializationHelpers
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "DimensionsChangeEventArgs";
		#endregion //SerializationHelpers
	}
	#endregion //WebDimensionsChangeEventArgsDescription
	#region WebDimensionsChangeEventArgsDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDimensionsChangeEventArgsDescription.
	/// </summary>	
	public class WebDimensionsChangeEventArgsDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDimensionsChangeEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Register metadata for the dependencies of this type
			WebDimensionsChangeDetailDescriptionMetadata.Register(context);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDimensionsChangeEventArgsDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DimensionsChangeEventArgs";
			metadata["Detail"] = @"ExportedType:WebDimensionsChangeDetail";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDimensionsChangeEventArgsDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDimensionsChangeEventArgs", 
				() =>
				new WebDimensionsChangeEventArgsDescription());
			context.Register("WebDimensionsChangeEventArgs", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDimensionsChangeEventArgsDescriptionMetadata
	#region WebDisplayDensityBaseDescription
	/// <summary>
	/// An object representation of the display density component.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDisplayDensityBaseDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDisplayDensityBaseDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		/// <summary>
		/// Gets/Sets the value of the display density.
		/// </summary>
		[ClientName("displayDensity")]
		
		public string DisplayDensity
		{
			get { return _displayDensity; }
			set 
			{ 
				_displayDensity = value;
				this.MarkDirty("DisplayDensity");
			}
		}
		/// <summary>
		/// Gets/Sets a callback function to be executed on density changed.
		/// To be provided by the client as a pointer to a native JavaScript function.
		/// The value of this parameter should be kept reference.
		/// </summary>
		[NativeProperty]
		[ClientName("densityChangedRef")]
		
		public string DensityChangedRef
		{
			get { return _densityChanged; }
			set 
			{ 
				_densityChanged = value;
				this.MarkDirty("DensityChangedRef");
			}
		}
		#endregion //Properties

		#region Fields
		
		private string _displayDensity;
		private string _densityChanged;
		#endregion  // Fields

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDisplayDensityBase"; }
		}
		#endregion //ClientTypeName

		#region WebDisplayDensityBaseDescriptionICodeGenSelfSerializable

		#endregion
	}
	#endregion //WebDisplayDensityBaseDescription
	#region WebDisplayDensityBaseDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDisplayDensityBaseDescription.
	/// </summary>	
	public class WebDisplayDensityBaseDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDisplayDensityBaseDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Register metadata for the dependencies of this type
			WebDensityChangedEventArgsDescriptionMetadata.Register(context);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDisplayDensityBaseDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DisplayDensityBase";
			metadata["__tagNameWC"] = @"String:igc-display-density-base";
			metadata["__packageNameWC"] = @"String:grids";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["DisplayDensity"] = @"ExportedType:string:DisplayDensity";
			metadata["DisplayDensity@stringUnion"] = @"WebComponents;React";
			metadata["DisplayDensity@names"] = @"Comfortable;Cosy;Compact";
			metadata["DensityChangedRef"] = @"EventRef::densityChanged:customEvent";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDisplayDensityBaseDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDisplayDensityBase", 
				() =>
				new WebDisplayDensityBaseDescription());
			context.Register("WebDisplayDensityBase", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDisplayDensityBaseDescriptionMetadata
	#region WebDisplayDensityBaseElementDescription
	/// <summary>
	/// A description that represents a DisplayDensityBaseElement component.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDisplayDensityBaseElementDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDisplayDensityBaseElementDescription()
        {
        }
        #endregion //Constructors
        
        #region Properties
        /// <summary>
		/// A display density for the control.
        /// </summary>
		[ClientName("displayDensity")]
        
        public string DisplayDensity
        {
          get { return _displayDensity; }
          set 
          {  
             _displayDensity = value;
             this.MarkDirty("DisplayDensity");
          }
        }
		/// <summary>
		/// A callback function executed when the density changes.
        /// To be provided by the client as a pointer to a native JavaScript function.
        /// The value of this parameter should be kept reference.
        /// </summary>
		[NativeProperty]
		[ClientName("onDensityChangedRef")]
        
        public string OnDensityChangedRef
        {
          get { return _onDensityChanged; }
          set 
          {  
             _onDensityChanged = value;
             this.MarkDirty("OnDensityChangedRef");
          }
        }
        #endregion //Properties
        
        #region Fields
        private string _displayDensity;
		private string _onDensityChanged;
		#endregion //Fields
		
		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDisplayDensityBaseElement"; }
		}
		#endregion //ClientTypeName

		#region WebDisplayDensityBaseElementDescriptionICodeGenSelfSerializable
		
		#endregion
	}
	#endregion //WebDisplayDensityBaseElementDescription
	#region WebDisplayDensityBaseElementDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDisplayDensityBaseElementDescription.
	/// </summary>	
	public class WebDisplayDensityBaseElementDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDisplayDensityBaseElementDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Register metadata for the dependencies of this type
			WebDensityChangedEventArgsDescriptionMetadata.Register(context);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDisplayDensityBaseElementDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DisplayDensityBaseElement";
			metadata["__tagNameWC"] = @"String:igc-display-density-base";
			metadata["DisplayDensity"] = @"ExportedType:string:DisplayDensity";
			metadata["DisplayDensity@stringUnion"] = @"WebComponents;React";
			metadata["DisplayDensity@names"] = @"Comfortable;Cosy;Compact";
			metadata["OnDensityChangedRef"] = @"EventRef::onDensityChanged:customEvent";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDisplayDensityBaseElementDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDisplayDensityBaseElement", 
				() =>
				new WebDisplayDensityBaseElementDescription());
			context.Register("WebDisplayDensityBaseElement", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDisplayDensityBaseElementDescriptionMetadata
	#region WebDockingIndicatorDescription
	/// <summary>
	/// An object representation of the DockIndicator class.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDockingIndicatorDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDockingIndicatorDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the position of the docking indicator represented by this class.
		/// </summary>
		[ClientName("position")]
		
		public string Position
		{
			get { return _position; }
			set 
			{ 
				_position = value;
				this.MarkDirty("Position");
			}
		}
		/// <summary>
		/// Gets or sets a boolean indicating whether the docking indicator represented by this class is root one.
		/// </summary>
		[ClientName("isRoot")]
		
		public bool IsRoot
		{
			get { return _isRoot; }
			set 
			{ 
				_isRoot = value;
				this.MarkDirty("IsRoot");
			}
		}
		/// <summary>
		/// Gets or sets the direction for the docking indicator represented by this class.
		/// </summary>
		[ClientName("direction")]
		
		public string Direction
		{
			get { return _direction; }
			set 
			{ 
				_direction = value;
				this.MarkDirty("Direction");
			}
		}
		#endregion //Properties

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDockingIndicator"; }
		}
		#endregion //ClientTypeName
	
		#region Fields
		private string _position;
		private bool _isRoot;
		private string _direction;
		#endregion //Fields

		

		#region WebDockingIndicatorDescriptionICodeGenSelfSerializable

		#endregion
	}
	#endregion //WebDockingIndicatorDescription
	#region WebDockingIndicatorDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDockingIndicatorDescription.
	/// </summary>	
	public class WebDockingIndicatorDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDockingIndicatorDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDockingIndicatorDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DockingIndicator";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Position"] = @"ExportedType:string:DockingIndicatorPosition";
			metadata["Position@stringUnion"] = @"WebComponents;React";
			metadata["Position@names"] = @"Left;OuterLeft;Right;OuterRight;Top;OuterTop;Bottom;OuterBottom;Center";
			metadata["IsRoot"] = @"Boolean";
			metadata["Direction"] = @"String";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDockingIndicatorDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockingIndicator", 
				() =>
				new WebDockingIndicatorDescription());
			context.Register("WebDockingIndicator", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDockingIndicatorDescriptionMetadata
	#region WebDockManagerDescription
	/// <summary>
	/// Represents a dock manager component.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDockManagerDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDockManagerDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		[ClientName("layout")]
		
		public WebDockManagerLayoutDescription Layout
		{
			get { return _layout; }
			set 
			{ 
				_layout = value;
				this.MarkDirty("Layout");
			}
		}
		[ClientName("draggedPane")]
		
		public WebDockManagerPaneDescription DraggedPane
		{
			get { return _draggedPane; }
			set 
			{ 
				_draggedPane = value;
				this.MarkDirty("DraggedPane");
			}
		}
		[ClientName("dropPosition")]
		
		public WebDockManagerPointDescription DropPosition
		{
			get { return _dropPosition; }
			set 
			{ 
				_dropPosition = value;
				this.MarkDirty("DropPosition");
			}
		}
		[ClientName("activePane")]
		
		public WebContentPaneDescription ActivePane
		{
			get { return _activePane; }
			set 
			{ 
				_activePane = value;
				this.MarkDirty("ActivePane");
			}
		}
		[ClientName("allowMaximize")]
		
		public bool AllowMaximize
		{
			get { return _allowMaximize; }
			set 
			{ 
				_allowMaximize = value;
				this.MarkDirty("AllowMaximize");
			}
		}
		[ClientName("showHeaderIconOnHover")]
		
		public string ShowHeaderIconOnHover
		{
			get { return _showHeaderIconOnHover; }
			set 
			{ 
				_showHeaderIconOnHover = value;
				this.MarkDirty("ShowHeaderIconOnHover");
			}
		}
		[ClientName("maximizedPane")]
		
		public WebDockManagerPaneDescription MaximizedPane
		{
			get { return _maximizedPane; }
			set 
			{ 
				_maximizedPane = value;
				this.MarkDirty("MaximizedPane");
			}
		}
		[ClientName("resourceStrings")]
		
		public WebDockManagerResourceStringsDescription ResourceStrings
		{
			get { return _resourceStrings; }
			set 
			{ 
				_resourceStrings = value;
				this.MarkDirty("ResourceStrings");
			}
		}
		[ClientName("allowFloatingPanesResize")]
		
		public bool AllowFloatingPanesResize
		{
			get { return _allowFloatingPanesResize; }
			set 
			{ 
				_allowFloatingPanesResize = value;
				this.MarkDirty("AllowFloatingPanesResize");
			}
		}
		[ClientName("disableKeyboardNavigation")]
		
		public bool DisableKeyboardNavigation
		{
			get { return _disableKeyboardNavigation; }
			set 
			{ 
				_disableKeyboardNavigation = value;
				this.MarkDirty("DisableKeyboardNavigation");
			}
		}
		[ClientName("allowInnerDock")]
		
		public bool AllowInnerDock
		{
			get { return _allowInnerDock; }
			set 
			{ 
				_allowInnerDock = value;
				this.MarkDirty("AllowInnerDock");
			}
		}
		/// <summary>
		/// Gets/Sets a callback function to be executed on a change in the layout.
		/// To be provided by the client as a pointer to a native JavaScript function.
		/// The value of this parameter should be kept reference.
		/// </summary>
		[NativeProperty]
		[ClientName("layoutChangeRef")]
		
		public string LayoutChangeRef
		{
			get { return _layoutChange; }
			set 
			{ 
				_layoutChange = value;
				this.MarkDirty("LayoutChangeRef");
			}
		}
		#endregion //Properties

		#region Fields
		private WebDockManagerLayoutDescription _layout;
		private WebDockManagerPaneDescription _draggedPane;
		private WebDockManagerPointDescription _dropPosition;
		private WebContentPaneDescription _activePane;
		private bool _allowMaximize;
		private string _showHeaderIconOnHover;
		private WebDockManagerPaneDescription _maximizedPane;
		private WebDockManagerResourceStringsDescription _resourceStrings;
		private bool _allowFloatingPanesResize;
		private bool _disableKeyboardNavigation;
		private bool _allowInnerDock;
		private string _layoutChange;
		#endregion //Fields

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDockManager"; }
		}
		#endregion //ClientTypeName

		#region WebDockManagerDescriptionICodeGenSelfSerializable

		#endregion
	}
	#endregion //WebDockManagerDescription
	#region WebDockManagerDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDockManagerDescription.
	/// </summary>	
	public class WebDockManagerDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDockManagerDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Register metadata for the dependencies of this type
			WebDockManagerLayoutDescriptionMetadata.Register(context);
			WebDockManagerPaneDescriptionMetadata.Register(context);
			WebDockManagerPointDescriptionMetadata.Register(context);
			WebContentPaneDescriptionMetadata.Register(context);
			WebDockManagerResourceStringsDescriptionMetadata.Register(context);
			WebLayoutChangeEventArgsDescriptionMetadata.Register(context);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDockManagerDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DockManager";
			metadata["__tagNameWC"] = @"String:igc-dockmanager";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["Layout"] = @"ExportedType:WebDockManagerLayout";
			metadata["DraggedPane"] = @"ExportedType:WebDockManagerPane";
			metadata["DropPosition"] = @"ExportedType:WebDockManagerPoint";
			metadata["ActivePane"] = @"ExportedType:WebContentPane";
			metadata["AllowMaximize"] = @"Boolean";
			metadata["ShowHeaderIconOnHover"] = @"ExportedType:string:DockManagerShowHeaderIconOnHover";
			metadata["ShowHeaderIconOnHover@stringUnion"] = @"WebComponents;React";
			metadata["ShowHeaderIconOnHover@names"] = @"CloseOnly;MoreOptionsOnly;All";
			metadata["MaximizedPane"] = @"ExportedType:WebDockManagerPane";
			metadata["ResourceStrings"] = @"ExportedType:WebDockManagerResourceStrings";
			metadata["AllowFloatingPanesResize"] = @"Boolean";
			metadata["DisableKeyboardNavigation"] = @"Boolean";
			metadata["AllowInnerDock"] = @"Boolean";
			metadata["LayoutChangeRef"] = @"EventRef::layoutChange:customEvent";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockManager", 
				() =>
				new WebDockManagerDescription());
			context.Register("WebDockManager", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDockManagerDescriptionMetadata
	#region WebDockManagerLayoutDescription
	/// <summary>
	/// An object representation of the DockManagerLayout class.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDockManagerLayoutDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDockManagerLayoutDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the name of this layout. 
		/// </summary>
		[ClientName("name")]
		
		public string Name
		{
			get { return _name; }
			set 
			{ 
				_name = value;
				this.MarkDirty("Name");
			}
		}
		/// <summary>
		/// Gets or sets the root SplitPane instance.
		/// </summary>
		[ClientName("rootPane")]
		
		public WebSplitPaneDescription RootPane
		{
			get { return _rootPane; }
			set 
			{ 
				_rootPane = value;
				this.MarkDirty("RootPane");
			}
		}
		/// <summary>
		/// Gets or sets a collection of FloatingPanes in this layout.
		/// </summary>
		[ClientName("floatingPanes")]
		
		public WebSplitPaneDescription[] FloatingPanes
		{
			get { return _floatingPanes; }
			set 
			{ 
				_floatingPanes = value;
				this.MarkDirty("FloatingPanes");
			}
		}
		#endregion //Properties

		#region Fields
		private string _name;
		private WebSplitPaneDescription _rootPane;
		private WebSplitPaneDescription[] _floatingPanes;
		#endregion //Fields

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDockManagerLayout"; }
		}
		#endregion //ClientTypeName

		#region WebDockManagerLayoutDescriptionICodeGenSelfSerializable

		#endregion

		#region SerializationHelpers
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "DockManagerLayout";
		#endregion //SerializationHelpers
	}
	#endregion //WebDockManagerLayoutDescription
	#region WebDockManagerLayoutDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDockManagerLayoutDescription.
	/// </summary>	
	public class WebDockManagerLayoutDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDockManagerLayoutDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Register metadata for the dependencies of this type
			WebSplitPaneDescriptionMetadata.Register(context);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDockManagerLayoutDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DockManagerLayout";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Name"] = @"String";
			metadata["RootPane"] = @"ExportedType:WebSplitPane";
			metadata["FloatingPanes"] = @"Collection:WebSplitPane:SplitPaneCollection:WebSplitPane";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerLayoutDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockManagerLayout", 
				() =>
				new WebDockManagerLayoutDescription());
			context.Register("WebDockManagerLayout", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDockManagerLayoutDescriptionMetadata
	#region WebDockManagerLayoutDescriptionModule
	/// <summary>
	/// A helper class for JSC SerializationModuleRegistrarGenerator.
	/// </summary>
	[DontObfuscate]
	public class WebDockManagerLayoutDescriptionModule
	{	
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerLayoutDescriptionMetadata.Register(context);		
		}
	}
	#endregion //WebDockManagerLayoutDescriptionModule
	#region WebDockManagerDescriptionModule
	/// <summary>
	/// A helper class for JSC SerializationModuleRegistrarGenerator.
	/// </summary>
	[DontObfuscate]
	public class WebDockManagerDescriptionModule
	{	
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebSplitPaneDescriptionModule.Register(context);
			WebContentPaneDescriptionModule.Register(context);
			WebDocumentHostDescriptionModule.Register(context);
			WebTabGroupPaneDescriptionModule.Register(context);
			WebTabHeaderElementDescriptionModule.Register(context);			
			WebDockManagerDescriptionMetadata.Register(context);		
		}
	}
	#endregion //WebDockManagerDescriptionModule
	#region WebDockManagerPaneDescription
	/// <summary>
	/// The base class for all dock manager panes, that serves as a cooperative link between them.
	/// </summary>
	[DontHide, DontObfuscate]
	public abstract class WebDockManagerPaneDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDockManagerPaneDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the name of this pane.
		/// </summary>
		[ClientName("name")]
		
		public string Name
		{
			get { return _name; }
			set 
			{ 
				_name = value;
				this.MarkDirty("Name");
			}
		}
		#endregion //Properties

		#region Fields
		private string _name;
		#endregion //Fields

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDockManagerPane"; }
		}
		#endregion //ClientTypeName

		

		#region SerializationHelpers
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "DockManagerPane";
		#endregion //SerializationHelpers
	}
	#endregion //WebDockManagerPaneDescription
	#region WebDockManagerPaneDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDockManagerPaneDescription.
	/// </summary>	
	public class WebDockManagerPaneDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDockManagerPaneDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDockManagerPaneDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DockManagerPane";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["Name"] = @"String";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerPaneDescriptionMetadata.EnsureMetadata(context);
			context.Register("WebDockManagerPane", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDockManagerPaneDescriptionMetadata
	#region WebDockManagerPointDescription
	/// <summary>
	/// An object representation of the Point class.
	/// </summary>
	[DontHide, DontObfuscate]
	public class WebDockManagerPointDescription : Infragistics.Win.Description.Description 
	{
		#region Constructors
		public WebDockManagerPointDescription()
		{
		}
		#endregion //Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the X coordinate of this object.
		/// </summary>
		[ClientName("x")]
		
		public double X
		{
			get { return _x; }
			set 
			{ 
				_x = value;
				this.MarkDirty("X");
			}
		}
		/// <summary>
		/// Gets or sets the Y coordinate of this object.
		/// </summary>
		[ClientName("y")]
		
		public double Y
		{
			get { return _y; }
			set 
			{ 
				_y = value;
				this.MarkDirty("Y");
			}
		}
		#endregion //Properties

		#region Fields
		private double _x;
		private double _y;
		#endregion //Fields

		#region ClientTypeName
        /// <summary>
		/// Returns the client object type name.
	    /// </summary>
		[DontObfuscate]
		public virtual string Type
		{
		    get { return "WebDockManagerPoint"; }
		}
		#endregion //ClientTypeName

		#region WebDockManagerPointDescriptionICodeGenSelfSerializable

		#endregion

		#region SerializationHelpers
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "DockManagerPoint";
		#endregion //SerializationHelpers
	}
	#endregion //WebDockManagerPointDescription
	#region WebDockManagerPointDescriptionMetadata
	/// <summary>
	/// A metadata for the WebDockManagerPointDescription.
	/// </summary>	
	public class WebDockManagerPointDescriptionMetadata
	{	
		#region Fields		
		/// <summary>
		/// Stores the metadata for the property.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		#endregion //Fields

		#region EnsureMetadata
		/// <summary>
        /// Checks the <see cref="TypeDescriptionContext"/> for the existing metadata.
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{			
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebDockManagerPointDescriptionMetadata.FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Fills the metadata for the WebDockManagerPointDescription.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{	
			metadata["__qualifiedNameTS"] = @"String:DockManagerPoint";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["X"] = @"Number:double";
			metadata["Y"] = @"Number:double";
		}
		#endregion //FillMetadata

		#region Register
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerPointDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockManagerPoint", 
				() =>
				new WebDockManagerPointDescription());
			context.Register("WebDockManagerPoint", _metadata);							
		}
		#endregion //Register
	}
	#endregion //WebDockManagerPointDescriptionMetadata
	#region WebDockManagerPointDescriptionModule
	/// <summary>
	/// A helper class for JSC SerializationModuleRegistrarGenerator.
	/// </summary>
	[DontObfuscate]
	public class WebDockManagerPointDescriptionModule
	{	
		/// <summary>
        /// Registers the metadata in the <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">
        /// A <see cref="TypeDescriptionContext"/> object. 
        /// </param>
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerPointDescriptionMetadata.Register(context);		
		}
	}
	#endregion //WebDockManagerPointDescriptionModule
}
