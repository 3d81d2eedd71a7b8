/*
 * Describes the abstract base for financial series: brushes, axis references, the open, high, low,
 * close and volume member paths, transition settings and three event references. Each setter
 * assigns its field and then calls MarkDirty with the property name.
 * FinancialSeriesDescriptionMetadata fills its dictionary from SeriesDescriptionMetadata and then
 * its own keys, and the subclasses' metadata classes call its FillMetadata to copy these entries.
 * Unlike FinancialIndicatorDescriptionMetadata, FinancialOverlayDescriptionMetadata and
 * FinancialPriceSeriesDescriptionMetadata, its EnsureMetadata also registers two event-args
 * metadata types with the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.Description
{
  [DontHide]
  [DontObfuscate]
  public abstract class FinancialSeriesDescription :
     SeriesDescription
  {
    string _negativeBrush;
    string _xAxisRef;
    string _yAxisRef;
    string _openMemberPath;
    string _highMemberPath;
    string _lowMemberPath;
    string _closeMemberPath;
    string _volumeMemberPath;
    /// <summary>
    /// The two bool fields hold false until their setters are called.
    /// </summary>
    bool _isCustomCategoryStyleAllowed;
    string _transitionInMode;
    bool _isTransitionInEnabled;
    string _assigningCategoryStyle;
    string _typical;
    string _typicalBasedOn;

    public override string Type
    {
      get { return "FinancialSeries"; }
    }

    public FinancialSeriesDescription()
    {
    }

    [ClientName("negativeBrush")]
    public string NegativeBrush
    {
      // NegativeBrush is held as a string here and is declared as Brush in the metadata.
      get { return this._negativeBrush; }
      set
      {
        this._negativeBrush = value;
        this.MarkDirty("NegativeBrush");
      }
    }

    [ClientName("xAxisRef")]
    public string XAxisRef
    {
      get { return this._xAxisRef; }
      set
      {
        this._xAxisRef = value;
        this.MarkDirty("XAxisRef");
      }
    }

    [ClientName("yAxisRef")]
    public string YAxisRef
    {
      get { return this._yAxisRef; }
      set
      {
        this._yAxisRef = value;
        this.MarkDirty("YAxisRef");
      }
    }

    [ClientName("openMemberPath")]
    public string OpenMemberPath
    {
      get { return this._openMemberPath; }
      set
      {
        this._openMemberPath = value;
        this.MarkDirty("OpenMemberPath");
      }
    }

    [ClientName("highMemberPath")]
    public string HighMemberPath
    {
      get { return this._highMemberPath; }
      set
      {
        this._highMemberPath = value;
        this.MarkDirty("HighMemberPath");
      }
    }

    [ClientName("lowMemberPath")]
    public string LowMemberPath
    {
      get { return this._lowMemberPath; }
      set
      {
        this._lowMemberPath = value;
        this.MarkDirty("LowMemberPath");
      }
    }

    [ClientName("closeMemberPath")]
    public string CloseMemberPath
    {
      get { return this._closeMemberPath; }
      set
      {
        this._closeMemberPath = value;
        this.MarkDirty("CloseMemberPath");
      }
    }

    [ClientName("volumeMemberPath")]
    public string VolumeMemberPath
    {
      get { return this._volumeMemberPath; }
      set
      {
        this._volumeMemberPath = value;
        this.MarkDirty("VolumeMemberPath");
      }
    }

    [ClientName("isCustomCategoryStyleAllowed")]
    public bool IsCustomCategoryStyleAllowed
    {
      get { return this._isCustomCategoryStyleAllowed; }
      set
      {
        this._isCustomCategoryStyleAllowed = value;
        this.MarkDirty("IsCustomCategoryStyleAllowed");
      }
    }

    [ClientName("transitionInMode")]
    public string TransitionInMode
    {
      get { return this._transitionInMode; }
      set
      {
        this._transitionInMode = value;
        this.MarkDirty("TransitionInMode");
      }
    }

    [ClientName("isTransitionInEnabled")]
    public bool IsTransitionInEnabled
    {
      get { return this._isTransitionInEnabled; }
      set
      {
        this._isTransitionInEnabled = value;
        this.MarkDirty("IsTransitionInEnabled");
      }
    }

    /// <summary>
    /// The backing field is _assigningCategoryStyle, while the property and client names end in
    /// Ref. The metadata declares it as an EventRef to assigningCategoryStyle.
    /// </summary>
    [NativeProperty]
    [ClientName("assigningCategoryStyleRef")]
    public string AssigningCategoryStyleRef
    {
      get { return this._assigningCategoryStyle; }
      set
      {
        this._assigningCategoryStyle = value;
        this.MarkDirty("AssigningCategoryStyleRef");
      }
    }

    [NativeProperty]
    [ClientName("typicalRef")]
    public string TypicalRef
    {
      // This has the same shape as AssigningCategoryStyleRef: a NativeProperty, stored in
      // _typical, whose string the metadata describes as EventRef::typical.
      get { return this._typical; }
      set
      {
        this._typical = value;
        this.MarkDirty("TypicalRef");
      }
    }

    [NativeProperty]
    [ClientName("typicalBasedOnRef")]
    public string TypicalBasedOnRef
    {
      get { return this._typicalBasedOn; }
      set
      {
        this._typicalBasedOn = value;
        this.MarkDirty("TypicalBasedOnRef");
      }
    }
  }

  public class FinancialSeriesDescriptionMetadata
  {
    #region Infrastructure

    static Dictionary<string, string> _metadata;
    /// <summary>
    /// MarkSeen runs before the two nested Register calls. A context for which HasMetadata already
    /// returns true skips MarkSeen and both registrations.
    /// </summary>
    static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
        return;

      context.MarkSeen(_metadata);

      // These registrations run only through this class's EnsureMetadata. The subclass metadata
      // classes call FillMetadata here, not Register, so registering a subclass alone does not
      // reach them.
      AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);

      FinancialEventArgsDescriptionMetadata.Register(context);
    }
    #endregion

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      SeriesDescriptionMetadata.FillMetadata(metadata);

      metadata["NegativeBrush"] = "Brush";
      // Each axis reference is typed as DataRef::object with a parenthesised prefix, and each has
      // a companion key with the @nameBinding suffix set to the string true.
      metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
      metadata["XAxisRef@nameBinding"] = "true";
      metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
      metadata["YAxisRef@nameBinding"] = "true";
      // The five member paths are declared as String, and their setters accept any string as
      // given.
      metadata["OpenMemberPath"] = "String";
      metadata["HighMemberPath"] = "String";
      metadata["LowMemberPath"] = "String";
      metadata["CloseMemberPath"] = "String";
      metadata["VolumeMemberPath"] = "String";
      metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
      metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
      // Twenty semicolon-separated names for TransitionInMode, stored under the property name plus
      // @names like the other enumerated keys.
      metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum";
      metadata["IsTransitionInEnabled"] = "Boolean";
      metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
      metadata["TypicalRef"] = "EventRef::typical";
      metadata["TypicalBasedOnRef"] = "EventRef::typicalBasedOn";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      // No constructor is registered because the class is abstract; only the metadata is
      // registered under FinancialSeries.
      context.Register("FinancialSeries", _metadata);
    }

  }

}
