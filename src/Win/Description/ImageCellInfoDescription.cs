using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class ImageCellInfoDescription : CellInfoDescription
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="ImageCellInfoDescription"/>.
		/// </summary>
		public ImageCellInfoDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private string _imagePath;
		private string _imageStretchOption;
		private string _imageResourceType;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets ImagePath used if we have a specific image to paint in the cells
		/// </summary>
		[ClientName( "imagePath" )]
		public string ImagePath
		{
			get
			{
				return _imagePath;
			}
			set
			{
				_imagePath = value;
				this.MarkDirty( "ImagePath" );
			}
		}

		/// <summary>
		/// Gets/sets option that determines if the image should be fitted proportionally 
		/// -- while expanded to fill the area (Cropped) or shrunk to fit into the area (Contained) --
		/// in the cell or if the image should not be stretched at all.
		/// </summary>
		[ClientName( "imageStretchOption" )]
		public string ImageStretchOption
		{
			get
			{
				return _imageStretchOption;
			}
			set
			{
				_imageStretchOption = value;
				this.MarkDirty( "ImageStretchOption" );
			}
		}

		/// <summary>
		/// Gets/sets option that determines where the image resource is located
		/// </summary>
		[ClientName( "imageResourceType" )]
		public string ImageResourceType
		{
			get
			{
				return _imageResourceType;
			}
			set
			{
				_imageResourceType = value;
				this.MarkDirty( "ImageResourceType" );
			}
		}

		#endregion //Public Properties


		#region Members

		public override string Type { get { return "ImageCellInfo"; } }

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ImageCellModel";
		#endregion
	}
}
