using System;
using System.Collections.Generic;
#if !SILVERLIGHT
using System.ComponentModel;
#endif

#if SILVERLIGHT
using Infragistics.Controls.Charts;
#else
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
#endif

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public abstract class ScatterTriangulationSeriesDescription : SeriesDescription
    {
        #region Members
		
        private string _xMemberPath;private string _yMemberPath;private string _xAxisRef;private string _yAxisRef;private string _trianglesSourceRef;private string _triangleVertexMemberPath1;private string _triangleVertexMemberPath2;private string _triangleVertexMemberPath3;private string _xMemberAsLegendLabel;private string _yMemberAsLegendLabel;private string _xMemberAsLegendUnit;private string _yMemberAsLegendUnit;private string _triangulationStatusChanged;
        #endregion // Members



        #region Overrides

        #region Type
        public override string Type
        {
            get { return "ScatterTriangulationSeries"; }
        }
        #endregion // Type

        #endregion // Overrides



        #region Constructor

        public ScatterTriangulationSeriesDescription()
            : base()
        {

        }

        #endregion Constructor



		#region Properties
		#region Public

		#region XMemberPath
		[ClientName("xMemberPath")]
		public string XMemberPath
		{
			get
			{
				return this._xMemberPath;
			}
			set
			{
				this._xMemberPath = value;
				this.MarkDirty("XMemberPath");
			}
		}
		#endregion // XMemberPath

		#region YMemberPath
		[ClientName("yMemberPath")]
		public string YMemberPath
		{
			get
			{
				return this._yMemberPath;
			}
			set
			{
				this._yMemberPath = value;
				this.MarkDirty("YMemberPath");
			}
		}
		#endregion // YMemberPath

		#region XAxisRef
		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get
			{
				return this._xAxisRef;
			}
			set
			{
				this._xAxisRef = value;
				this.MarkDirty("XAxisRef");
			}
		}
		#endregion // XAxisRef

		#region YAxisRef
		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get
			{
				return this._yAxisRef;
			}
			set
			{
				this._yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}
		#endregion // YAxisRef

		#region TrianglesSourceRef
		[ClientName("trianglesSourceRef")]
		public string TrianglesSourceRef
		{
			get
			{
				return this._trianglesSourceRef;
			}
			set
			{
				this._trianglesSourceRef = value;
				this.MarkDirty("TrianglesSourceRef");
			}
		}
		#endregion // TrianglesSourceRef

		#region TriangleVertexMemberPath1
		[ClientName("triangleVertexMemberPath1")]
		public string TriangleVertexMemberPath1
		{
			get
			{
				return this._triangleVertexMemberPath1;
			}
			set
			{
				this._triangleVertexMemberPath1 = value;
				this.MarkDirty("TriangleVertexMemberPath1");
			}
		}
		#endregion // TriangleVertexMemberPath1

		#region TriangleVertexMemberPath2
		[ClientName("triangleVertexMemberPath2")]
		public string TriangleVertexMemberPath2
		{
			get
			{
				return this._triangleVertexMemberPath2;
			}
			set
			{
				this._triangleVertexMemberPath2 = value;
				this.MarkDirty("TriangleVertexMemberPath2");
			}
		}
		#endregion // TriangleVertexMemberPath2

		#region TriangleVertexMemberPath3
		[ClientName("triangleVertexMemberPath3")]
		public string TriangleVertexMemberPath3
		{
			get
			{
				return this._triangleVertexMemberPath3;
			}
			set
			{
				this._triangleVertexMemberPath3 = value;
				this.MarkDirty("TriangleVertexMemberPath3");
			}
		}
		#endregion // TriangleVertexMemberPath3

		#region XMemberAsLegendLabel
		[ClientName("xMemberAsLegendLabel")]
		public string XMemberAsLegendLabel
		{
			get
			{
				return this._xMemberAsLegendLabel;
			}
			set
			{
				this._xMemberAsLegendLabel = value;
				this.MarkDirty("XMemberAsLegendLabel");
			}
		}
		#endregion // XMemberAsLegendLabel

		#region YMemberAsLegendLabel
		[ClientName("yMemberAsLegendLabel")]
		public string YMemberAsLegendLabel
		{
			get
			{
				return this._yMemberAsLegendLabel;
			}
			set
			{
				this._yMemberAsLegendLabel = value;
				this.MarkDirty("YMemberAsLegendLabel");
			}
		}
		#endregion // YMemberAsLegendLabel

		#region XMemberAsLegendUnit
		[ClientName("xMemberAsLegendUnit")]
		public string XMemberAsLegendUnit
		{
			get
			{
				return this._xMemberAsLegendUnit;
			}
			set
			{
				this._xMemberAsLegendUnit = value;
				this.MarkDirty("XMemberAsLegendUnit");
			}
		}
		#endregion // XMemberAsLegendUnit

		#region YMemberAsLegendUnit
		[ClientName("yMemberAsLegendUnit")]
		public string YMemberAsLegendUnit
		{
			get
			{
				return this._yMemberAsLegendUnit;
			}
			set
			{
				this._yMemberAsLegendUnit = value;
				this.MarkDirty("YMemberAsLegendUnit");
			}
		}
		#endregion // YMemberAsLegendUnit

		#region TriangulationStatusChangedRef
		[NativeProperty]
		[ClientName("triangulationStatusChangedRef")]
		public string TriangulationStatusChangedRef
		{
			get
			{
				return this._triangulationStatusChanged;
			}
			set
			{
				this._triangulationStatusChanged = value;
				this.MarkDirty("TriangulationStatusChangedRef");
			}
		}
		#endregion // TriangulationStatusChangedRef
		#endregion // Public
		


		#endregion Properties
    }

    public class ScatterTriangulationSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            TriangulationStatusEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            SeriesDescriptionMetadata.FillMetadata(metadata);

            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
            metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
            metadata["TriangleVertexMemberPath1"] = "String";
            metadata["TriangleVertexMemberPath2"] = "String";
            metadata["TriangleVertexMemberPath3"] = "String";
            metadata["XMemberAsLegendLabel"] = "String";
            metadata["YMemberAsLegendLabel"] = "String";
            metadata["XMemberAsLegendUnit"] = "String";
            metadata["YMemberAsLegendUnit"] = "String";
            metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ScatterTriangulationSeries", _metadata);
        }
    }
}
