/*
 * Builds a dictionary of member names and type strings for a filter-condition group once per
 * process. It registers that dictionary, with a factory for the group's description object, under
 * "ColumnFilterConditionGroup" in a TypeDescriptionContext. The dictionary starts with every entry
 * that ColumnFilterConditionDescriptionMetadata adds and then adds UsesOrOperator and Item. The
 * first time the context has not yet seen the dictionary, the condition metadata is registered as
 * well.
 */
namespace Infragistics.Win.Description
{
  using System;
  using System.Collections.Generic;

  public class ColumnFilterConditionGroupDescriptionMetadata
  {
    private static System.Collections.Generic.Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new System.Collections.Generic.Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
      {
        return;
      }

      context.MarkSeen(_metadata);

      ColumnFilterConditionDescriptionMetadata.Register(context);

    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
      ColumnFilterConditionDescriptionMetadata.FillMetadata(metadata);

      //Members of type 'ColumnFilterConditionGroupDescription'
      metadata["UsesOrOperator"] = "Boolean";
      metadata["Item"] = "(w:this[],wf:this[])ExportedType:ColumnFilterCondition";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("ColumnFilterConditionGroup", () => { return new ColumnFilterConditionGroupDescription(); });

      context.Register("ColumnFilterConditionGroup", _metadata);
    }
  }
}
