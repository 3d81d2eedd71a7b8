/*
 * Keeps a flat set of optional text values for a grid, one private string field per public string
 * property, and reports every assignment by passing the property's own C# name to MarkDirty, which
 * comes from the base class Description. Each property carries a ClientNameAttribute whose string
 * equals the property name with a lower-case first letter, and Type returns the fixed value
 * "WebGridResourceStrings". The constructor assigns nothing, so every property reads null until it
 * is set. The properties do not read or write one another, so they can be set in any order.
 */
namespace Infragistics.Win.Description {

	/// <summary>
	/// WebGridResourceString description.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebGridResourceStringsDescription : Description {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebGridResourceStringsDescription"/> class.
		/// </summary>
		public WebGridResourceStringsDescription() { }
        
        /// <summary>
        /// Backing fields for the properties below. Each starts as null because the constructor
        /// leaves them alone. The three groupByArea fields are separate slots, so setting the
        /// message fills neither the select variant nor the deselect variant.
        /// </summary>
        private string _igx_grid_groupByArea_message;
        private string _igx_grid_groupByArea_select_message;
        private string _igx_grid_groupByArea_deselect_message;
        /// <summary>
        /// The emptyFilteredGrid and emptyGrid messages are stored apart. A caller that sets only
        /// one leaves the other null; nothing here falls back from one to the other.
        /// </summary>
        private string _igx_grid_emptyFilteredGrid_message;
        private string _igx_grid_emptyGrid_message;
        /// <summary>
        /// _igx_grid_filter is the bare prefix of the group that follows, but it holds only its own
        /// value and is never combined with any filter_ field.
        /// </summary>
        private string _igx_grid_filter;
        /// <summary>
        /// The filter_row fields have separate placeholder slots for the general, boolean, date and
        /// time forms. None is derived from another, so each must be assigned directly.
        /// </summary>
        private string _igx_grid_filter_row_close;
        private string _igx_grid_filter_row_reset;
        private string _igx_grid_filter_row_placeholder;
        private string _igx_grid_filter_row_boolean_placeholder;
        private string _igx_grid_filter_row_date_placeholder;
        private string _igx_grid_filter_row_time_placeholder;
        /// <summary>
        /// _igx_grid_complex_filter is declared between the and/or operator fields, and its
        /// property sits in the same place below. Declaration order has no effect on behaviour.
        /// </summary>
        private string _igx_grid_filter_operator_and;
        private string _igx_grid_complex_filter;
        private string _igx_grid_filter_operator_or;
        /// <summary>
        /// Condition fields from contains through notNull. Each positive and negative pair, such as
        /// contains and doesNotContain, is two independent strings; no negative text is built from
        /// the positive one.
        /// </summary>
        private string _igx_grid_filter_contains;
        private string _igx_grid_filter_doesNotContain;
        private string _igx_grid_filter_startsWith;
        private string _igx_grid_filter_endsWith;
        private string _igx_grid_filter_equals;
        private string _igx_grid_filter_doesNotEqual;
        private string _igx_grid_filter_empty;
        private string _igx_grid_filter_notEmpty;
        private string _igx_grid_filter_null;
        private string _igx_grid_filter_notNull;
        /// <summary>
        /// before, after, at, not_at, at_before and at_after are six separate slots. at_before is
        /// its own string and is not assembled from at and before.
        /// </summary>
        private string _igx_grid_filter_before;
        private string _igx_grid_filter_after;
        private string _igx_grid_filter_at;
        private string _igx_grid_filter_not_at;
        private string _igx_grid_filter_at_before;
        private string _igx_grid_filter_at_after;
        /// <summary>
        /// Relative period fields. This, last and next for month and year are six independent
        /// values, and today and yesterday are two more.
        /// </summary>
        private string _igx_grid_filter_today;
        private string _igx_grid_filter_yesterday;
        private string _igx_grid_filter_thisMonth;
        private string _igx_grid_filter_lastMonth;
        private string _igx_grid_filter_nextMonth;
        private string _igx_grid_filter_thisYear;
        private string _igx_grid_filter_lastYear;
        private string _igx_grid_filter_nextYear;
        /// <summary>
        /// Comparison fields. The OrEqualTo variants are their own strings, not composed from
        /// greaterThan or lessThan plus equals.
        /// </summary>
        private string _igx_grid_filter_greaterThan;
        private string _igx_grid_filter_lessThan;
        private string _igx_grid_filter_greaterThanOrEqualTo;
        private string _igx_grid_filter_lessThanOrEqualTo;
        /// <summary>
        /// true, false and all are text slots typed as string, not bool values; they are stored and
        /// returned exactly as assigned.
        /// </summary>
        private string _igx_grid_filter_true;
        private string _igx_grid_filter_false;
        private string _igx_grid_filter_all;
        private string _igx_grid_filter_condition_placeholder;
        /// <summary>
        /// Summary fields for count, min, max, sum, average, earliest and latest. They are distinct
        /// from the pivot_aggregate fields further down that carry similar suffixes, so setting one
        /// family leaves the other null.
        /// </summary>
        private string _igx_grid_summary_count;
        private string _igx_grid_summary_min;
        private string _igx_grid_summary_max;
        private string _igx_grid_summary_sum;
        private string _igx_grid_summary_average;
        private string _igx_grid_summary_earliest;
        private string _igx_grid_summary_latest;
        /// <summary>
        /// The excel_filter fields pair a long form with a _short form for moving and sorting. Each
        /// _short field is set on its own and is never cut down from its long form.
        /// </summary>
        private string _igx_grid_excel_filter_moving_left;
        private string _igx_grid_excel_filter_moving_left_short;
        private string _igx_grid_excel_filter_moving_right;
        private string _igx_grid_excel_filter_moving_right_short;
        private string _igx_grid_excel_filter_moving_header;
        private string _igx_grid_excel_filter_sorting_asc;
        private string _igx_grid_excel_filter_sorting_asc_short;
        private string _igx_grid_excel_filter_sorting_desc;
        private string _igx_grid_excel_filter_sorting_desc_short;
        private string _igx_grid_excel_filter_sorting_header;
        private string _igx_grid_excel_filter_clear;
        /// <summary>
        /// Three custom_dialog slots: add, clear and header.
        /// </summary>
        private string _igx_grid_excel_custom_dialog_add;
        private string _igx_grid_excel_custom_dialog_clear;
        private string _igx_grid_excel_custom_dialog_header;
        /// <summary>
        /// excel_cancel and excel_apply are separate from row_edit_btn_cancel and row_edit_btn_done
        /// further down; no value is shared between these pairs.
        /// </summary>
        private string _igx_grid_excel_cancel;
        private string _igx_grid_excel_apply;
        private string _igx_grid_excel_search_placeholder;
        private string _igx_grid_excel_select_all;
        private string _igx_grid_excel_select_all_search_results;
        private string _igx_grid_excel_add_to_filter;
        private string _igx_grid_excel_blanks;
        /// <summary>
        /// excel_hide, show, pin and unpin are independent of actions_pin_label,
        /// actions_unpin_label and the toolbar hiding and pinning fields.
        /// </summary>
        private string _igx_grid_excel_hide;
        private string _igx_grid_excel_show;
        private string _igx_grid_excel_pin;
        private string _igx_grid_excel_unpin;
        private string _igx_grid_excel_select;
        private string _igx_grid_excel_deselect;
        /// <summary>
        /// Per-type filter labels for text, number, date, boolean, currency and custom, each held
        /// on its own.
        /// </summary>
        private string _igx_grid_excel_text_filter;
        private string _igx_grid_excel_number_filter;
        private string _igx_grid_excel_date_filter;
        private string _igx_grid_excel_boolean_filter;
        private string _igx_grid_excel_currency_filter;
        private string _igx_grid_excel_custom_filter;
        private string _igx_grid_excel_no_matches;
        /// <summary>
        /// advanced_filter fields run from title to value_placeholder. and_group, and_label and
        /// create_and_group are three separate strings, and the or_ forms likewise.
        /// </summary>
        private string _igx_grid_advanced_filter_title;
        private string _igx_grid_advanced_filter_and_group;
        private string _igx_grid_advanced_filter_or_group;
        private string _igx_grid_advanced_filter_end_group;
        private string _igx_grid_advanced_filter_create_and_group;
        private string _igx_grid_advanced_filter_create_or_group;
        private string _igx_grid_advanced_filter_and_label;
        private string _igx_grid_advanced_filter_or_label;
        private string _igx_grid_advanced_filter_add_condition;
        private string _igx_grid_advanced_filter_ungroup;
        private string _igx_grid_advanced_filter_delete;
        private string _igx_grid_advanced_filter_delete_filters;
        private string _igx_grid_advanced_filter_initial_text;
        private string _igx_grid_advanced_filter_column_placeholder;
        private string _igx_grid_advanced_filter_value_placeholder;
        /// <summary>
        /// pinned_row_indicator stands alone between the advanced filter group and the check-all
        /// labels.
        /// </summary>
        private string _igx_grid_pinned_row_indicator;
        /// <summary>
        /// Four label fields: check_all and uncheck_all, once for hiding and once for pinning.
        /// </summary>
        private string _igx_grid_hiding_check_all_label;
        private string _igx_grid_hiding_uncheck_all_label;
        private string _igx_grid_pinning_check_all_label;
        private string _igx_grid_pinning_uncheck_all_label;
        /// <summary>
        /// row_edit_btn done and cancel.
        /// </summary>
        private string _igx_grid_row_edit_btn_done;
        private string _igx_grid_row_edit_btn_cancel;
        /// <summary>
        /// Toolbar fields. A button's tooltip and label are separate slots, for example
        /// advanced_filtering_button_tooltip and advanced_filtering_button_label.
        /// </summary>
        private string _igx_grid_toolbar_actions_filter_prompt;
        private string _igx_grid_toolbar_pinning_button_tooltip;
        private string _igx_grid_toolbar_hiding_button_tooltip;
        private string _igx_grid_toolbar_pinning_title;
        private string _igx_grid_toolbar_hiding_title;
        private string _igx_grid_toolbar_advanced_filtering_button_tooltip;
        private string _igx_grid_toolbar_advanced_filtering_button_label;
        private string _igx_grid_toolbar_exporter_button_tooltip;
        private string _igx_grid_toolbar_exporter_button_label;
        private string _igx_grid_toolbar_exporter_excel_entry_text;
        private string _igx_grid_toolbar_exporter_csv_entry_text;
        /// <summary>
        /// snackbar addrow label and actiontext, two independent values.
        /// </summary>
        private string _igx_grid_snackbar_addrow_label;
        private string _igx_grid_snackbar_addrow_actiontext;
        /// <summary>
        /// The actions_ labels. _igx_grid_add_row_label is declared among them without the actions_
        /// segment, and its client name keeps that same form.
        /// </summary>
        private string _igx_grid_actions_edit_label;
        private string _igx_grid_actions_add_label;
        private string _igx_grid_add_row_label;
        private string _igx_grid_actions_add_child_label;
        private string _igx_grid_actions_delete_label;
        private string _igx_grid_actions_pin_label;
        private string _igx_grid_actions_unpin_label;
        private string _igx_grid_actions_jumpUp_label;
        private string _igx_grid_actions_jumpDown_label;
        /// <summary>
        /// Pivot fields begin with date_dimension_total, followed by the aggregate names. The date
        /// and time latest/earliest slots are kept apart from each other and from summary_earliest
        /// and summary_latest.
        /// </summary>
        private string _igx_grid_pivot_date_dimension_total;
        private string _igx_grid_pivot_aggregate_count;
        private string _igx_grid_pivot_aggregate_min;
        private string _igx_grid_pivot_aggregate_max;
        private string _igx_grid_pivot_aggregate_sum;
        private string _igx_grid_pivot_aggregate_avg;
        private string _igx_grid_pivot_aggregate_date_latest;
        private string _igx_grid_pivot_aggregate_date_earliest;
        private string _igx_grid_pivot_aggregate_time_latest;
        private string _igx_grid_pivot_aggregate_time_earliest;
        /// <summary>
        /// empty_*_drop_area and *_drop_chip each come in row, column, filter and value forms,
        /// which gives eight independent strings.
        /// </summary>
        private string _igx_grid_pivot_empty_row_drop_area;
        private string _igx_grid_pivot_empty_column_drop_area;
        private string _igx_grid_pivot_empty_filter_drop_area;
        private string _igx_grid_pivot_empty_value_drop_area;
        private string _igx_grid_pivot_row_drop_chip;
        private string _igx_grid_pivot_column_drop_chip;
        private string _igx_grid_pivot_filter_drop_chip;
        private string _igx_grid_pivot_value_drop_chip;
        /// <summary>
        /// pivot_empty_message and the selector fields for filters, rows, columns, values and
        /// panel_empty.
        /// </summary>
        private string _igx_grid_pivot_empty_message;
        private string _igx_grid_pivot_selector_filters;
        private string _igx_grid_pivot_selector_rows;
        private string _igx_grid_pivot_selector_columns;
        private string _igx_grid_pivot_selector_values;
        private string _igx_grid_pivot_selector_panel_empty;
        /// <summary>
        /// Validation error fields: required, min, max, min_length, max_length, email and pattern.
        /// </summary>
        private string _igx_grid_required_validation_error;
        private string _igx_grid_min_validation_error;
        private string _igx_grid_max_validation_error;
        private string _igx_grid_min_length_validation_error;
        private string _igx_grid_max_length_validation_error;
        private string _igx_grid_email_validation_error;
        private string _igx_grid_pattern_validation_error;
        /// <summary>
        /// pivot_no_aggregator is declared after the validation fields, apart from the other pivot
        /// fields, and its property comes last in the same way.
        /// </summary>
        private string _igx_grid_pivot_no_aggregator;
     
        /// <summary>
        /// JS object name.
        /// </summary>
        public virtual string Type { get { return "WebGridResourceStrings"; } } 
    
        /// <summary>
        /// igx_grid_groupByArea_message.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_groupByArea_message")]
        public string Igx_grid_groupByArea_message {
			// Returns the stored field with no fallback, so before any assignment this yields
			// null. Nothing in this class supplies a default text.
			get { return this._igx_grid_groupByArea_message; }
			// The setter accepts any string, including null, without checks or trimming. It has no
			// equality test, so assigning the value already held still runs both statements below.
			set { 
				// The field is written before MarkDirty is called, so anything that reads this
				// property during that call already sees the new value.
				this._igx_grid_groupByArea_message = value;
				// The literal is the C# property name with a capital I, while the
				// ClientNameAttribute uses lower-case igx_grid_groupByArea_message. The compiler
				// does not check this literal, so renaming the property means editing it by hand,
				// or the change is reported under the old name.
				MarkDirty("Igx_grid_groupByArea_message");
			}
		}
	
		/// <summary>
        /// igx_grid_groupByArea_select_message.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_groupByArea_select_message")]
        public string Igx_grid_groupByArea_select_message {
			// Same get/set shape as the message property. Setting select_message leaves
			// _igx_grid_groupByArea_message and the deselect field untouched.
			get { return this._igx_grid_groupByArea_select_message; }
			set { 
				this._igx_grid_groupByArea_select_message = value;
				// Each assignment calls MarkDirty("Igx_grid_groupByArea_select_message") once, so
				// two assignments of the same string give two calls.
				MarkDirty("Igx_grid_groupByArea_select_message");
			}
		}
	
		/// <summary>
        /// igx_grid_groupByArea_deselect_message.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_groupByArea_deselect_message")]
        public string Igx_grid_groupByArea_deselect_message {
			// deselect_message is the third groupByArea slot. It returns null until set and is
			// never filled from the select variant.
			get { return this._igx_grid_groupByArea_deselect_message; }
			set { 
				this._igx_grid_groupByArea_deselect_message = value;
				MarkDirty("Igx_grid_groupByArea_deselect_message");
			}
		}
	
		/// <summary>
        /// igx_grid_emptyFilteredGrid_message.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_emptyFilteredGrid_message")]
        public string Igx_grid_emptyFilteredGrid_message {
			// Returns only its own field. An unset value stays null even when
			// Igx_grid_emptyGrid_message holds text.
			get { return this._igx_grid_emptyFilteredGrid_message; }
			set { 
				this._igx_grid_emptyFilteredGrid_message = value;
				MarkDirty("Igx_grid_emptyFilteredGrid_message");
			}
		}
	
		/// <summary>
        /// igx_grid_emptyGrid_message.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_emptyGrid_message")]
        public string Igx_grid_emptyGrid_message {
			get { return this._igx_grid_emptyGrid_message; }
			set { 
				this._igx_grid_emptyGrid_message = value;
				// The name passed here is the only string that ties this setter to its property,
				// and it is matched case for case.
				MarkDirty("Igx_grid_emptyGrid_message");
			}
		}
	
		/// <summary>
        /// igx_grid_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter")]
        public string Igx_grid_filter {
			// Igx_grid_filter holds one string of its own. It is not a container for the filter_
			// properties that follow, and setting it changes none of them.
			get { return this._igx_grid_filter; }
			set { 
				this._igx_grid_filter = value;
				MarkDirty("Igx_grid_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_row_close.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_row_close")]
        public string Igx_grid_filter_row_close {
			// filter_row_close and filter_row_reset are two separate fields, so assigning null to
			// one does not affect the other.
			get { return this._igx_grid_filter_row_close; }
			set { 
				this._igx_grid_filter_row_close = value;
				MarkDirty("Igx_grid_filter_row_close");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_row_reset.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_row_reset")]
        public string Igx_grid_filter_row_reset {
			get { return this._igx_grid_filter_row_reset; }
			set { 
				this._igx_grid_filter_row_reset = value;
				// Assigning null here still calls MarkDirty, because the setter treats null like
				// any other value.
				MarkDirty("Igx_grid_filter_row_reset");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_row_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_row_placeholder")]
        public string Igx_grid_filter_row_placeholder {
			// The general placeholder. The boolean, date and time placeholders that follow do not
			// read it, so each stays null until set directly.
			get { return this._igx_grid_filter_row_placeholder; }
			set { 
				this._igx_grid_filter_row_placeholder = value;
				MarkDirty("Igx_grid_filter_row_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_row_boolean_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_row_boolean_placeholder")]
        public string Igx_grid_filter_row_boolean_placeholder {
			// Boolean filter-row placeholder, stored and returned exactly as given.
			get { return this._igx_grid_filter_row_boolean_placeholder; }
			set { 
				this._igx_grid_filter_row_boolean_placeholder = value;
				MarkDirty("Igx_grid_filter_row_boolean_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_row_date_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_row_date_placeholder")]
        public string Igx_grid_filter_row_date_placeholder {
			// Date variant, independent of the time variant below.
			get { return this._igx_grid_filter_row_date_placeholder; }
			set { 
				this._igx_grid_filter_row_date_placeholder = value;
				MarkDirty("Igx_grid_filter_row_date_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_row_time_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_row_time_placeholder")]
        public string Igx_grid_filter_row_time_placeholder {
			get { return this._igx_grid_filter_row_time_placeholder; }
			set { 
				this._igx_grid_filter_row_time_placeholder = value;
				// This literal differs from the date placeholder's only in the time segment. A
				// copied setter must change both the field and this string, or the wrong name is
				// reported.
				MarkDirty("Igx_grid_filter_row_time_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_operator_and.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_operator_and")]
        public string Igx_grid_filter_operator_and {
			// operator_and and operator_or bracket Igx_grid_complex_filter in source order. That
			// order does not affect how the three behave.
			get { return this._igx_grid_filter_operator_and; }
			set { 
				this._igx_grid_filter_operator_and = value;
				MarkDirty("Igx_grid_filter_operator_and");
			}
		}
	
		/// <summary>
        /// igx_grid_complex_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_complex_filter")]
        public string Igx_grid_complex_filter {
			// Igx_grid_complex_filter has no filter_ segment, unlike its neighbours, and its
			// client name keeps that same form.
			get { return this._igx_grid_complex_filter; }
			set { 
				this._igx_grid_complex_filter = value;
				MarkDirty("Igx_grid_complex_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_operator_or.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_operator_or")]
        public string Igx_grid_filter_operator_or {
			// operator_or is stored apart from advanced_filter_or_label and
			// advanced_filter_or_group later on; setting one fills none of the others.
			get { return this._igx_grid_filter_operator_or; }
			set { 
				this._igx_grid_filter_operator_or = value;
				MarkDirty("Igx_grid_filter_operator_or");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_contains.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_contains")]
        public string Igx_grid_filter_contains {
			// Returns the raw field. No formatting or lookup happens on read.
			get { return this._igx_grid_filter_contains; }
			set { 
				this._igx_grid_filter_contains = value;
				MarkDirty("Igx_grid_filter_contains");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_doesNotContain.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_doesNotContain")]
        public string Igx_grid_filter_doesNotContain {
			// doesNotContain keeps its mixed case in both the property name and the attribute
			// string. The attribute string is what differs in the first letter only.
			get { return this._igx_grid_filter_doesNotContain; }
			set { 
				this._igx_grid_filter_doesNotContain = value;
				MarkDirty("Igx_grid_filter_doesNotContain");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_startsWith.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_startsWith")]
        public string Igx_grid_filter_startsWith {
			// Like every condition property, startsWith has its own field and its own MarkDirty
			// call.
			get { return this._igx_grid_filter_startsWith; }
			set { 
				this._igx_grid_filter_startsWith = value;
				MarkDirty("Igx_grid_filter_startsWith");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_endsWith.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_endsWith")]
        public string Igx_grid_filter_endsWith {
			// endsWith is stored as given. An empty assignment is kept as-is and is not turned
			// into null.
			get { return this._igx_grid_filter_endsWith; }
			set { 
				this._igx_grid_filter_endsWith = value;
				MarkDirty("Igx_grid_filter_endsWith");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_equals.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_equals")]
        public string Igx_grid_filter_equals {
			// equals and doesNotEqual below are separate; the negative is not derived from this
			// one.
			get { return this._igx_grid_filter_equals; }
			set { 
				this._igx_grid_filter_equals = value;
				MarkDirty("Igx_grid_filter_equals");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_doesNotEqual.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_doesNotEqual")]
        public string Igx_grid_filter_doesNotEqual {
			get { return this._igx_grid_filter_doesNotEqual; }
			set { 
				this._igx_grid_filter_doesNotEqual = value;
				// The doesNotEqual literal must keep the capital N and E of the property name to
				// match it.
				MarkDirty("Igx_grid_filter_doesNotEqual");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_empty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_empty")]
        public string Igx_grid_filter_empty {
			// empty and notEmpty are independent strings. Unset, both read null.
			get { return this._igx_grid_filter_empty; }
			set { 
				this._igx_grid_filter_empty = value;
				MarkDirty("Igx_grid_filter_empty");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_notEmpty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_notEmpty")]
        public string Igx_grid_filter_notEmpty {
			// notEmpty returns its own field only.
			get { return this._igx_grid_filter_notEmpty; }
			set { 
				this._igx_grid_filter_notEmpty = value;
				MarkDirty("Igx_grid_filter_notEmpty");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_null.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_null")]
        public string Igx_grid_filter_null {
			// filter_null holds a string that may itself be null. A null read means either "never
			// set" or "set to null", and this class keeps no flag to tell the two apart.
			get { return this._igx_grid_filter_null; }
			set { 
				this._igx_grid_filter_null = value;
				MarkDirty("Igx_grid_filter_null");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_notNull.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_notNull")]
        public string Igx_grid_filter_notNull {
			// notNull behaves the same way: a null read cannot show whether it was ever assigned.
			get { return this._igx_grid_filter_notNull; }
			set { 
				this._igx_grid_filter_notNull = value;
				MarkDirty("Igx_grid_filter_notNull");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_before.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_before")]
        public string Igx_grid_filter_before {
			// before holds a separate value from at_before further on.
			get { return this._igx_grid_filter_before; }
			set { 
				this._igx_grid_filter_before = value;
				MarkDirty("Igx_grid_filter_before");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_after.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_after")]
        public string Igx_grid_filter_after {
			// after holds a separate value from at_after.
			get { return this._igx_grid_filter_after; }
			set { 
				this._igx_grid_filter_after = value;
				MarkDirty("Igx_grid_filter_after");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_at.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_at")]
        public string Igx_grid_filter_at {
			// at is one of four at-related slots, and none of them is computed from another.
			get { return this._igx_grid_filter_at; }
			set { 
				this._igx_grid_filter_at = value;
				MarkDirty("Igx_grid_filter_at");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_not_at.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_not_at")]
        public string Igx_grid_filter_not_at {
			// not_at uses underscores where the older condition names use camel case, so its
			// client name is igx_grid_filter_not_at, not a notAt form.
			get { return this._igx_grid_filter_not_at; }
			set { 
				this._igx_grid_filter_not_at = value;
				MarkDirty("Igx_grid_filter_not_at");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_at_before.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_at_before")]
        public string Igx_grid_filter_at_before {
			// at_before is read straight from its own field.
			get { return this._igx_grid_filter_at_before; }
			set { 
				this._igx_grid_filter_at_before = value;
				MarkDirty("Igx_grid_filter_at_before");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_at_after.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_at_after")]
        public string Igx_grid_filter_at_after {
			get { return this._igx_grid_filter_at_after; }
			set { 
				this._igx_grid_filter_at_after = value;
				// MarkDirty receives "Igx_grid_filter_at_after", matching the property name
				// exactly.
				MarkDirty("Igx_grid_filter_at_after");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_today.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_today")]
        public string Igx_grid_filter_today {
			// today and yesterday are two separate strings with no date logic here. The class
			// stores text and never evaluates dates.
			get { return this._igx_grid_filter_today; }
			set { 
				this._igx_grid_filter_today = value;
				MarkDirty("Igx_grid_filter_today");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_yesterday.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_yesterday")]
        public string Igx_grid_filter_yesterday {
			// yesterday, stored as assigned.
			get { return this._igx_grid_filter_yesterday; }
			set { 
				this._igx_grid_filter_yesterday = value;
				MarkDirty("Igx_grid_filter_yesterday");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_thisMonth.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_thisMonth")]
        public string Igx_grid_filter_thisMonth {
			// thisMonth, lastMonth and nextMonth are three fields. Setting thisMonth leaves the
			// other two as they were.
			get { return this._igx_grid_filter_thisMonth; }
			set { 
				this._igx_grid_filter_thisMonth = value;
				MarkDirty("Igx_grid_filter_thisMonth");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_lastMonth.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_lastMonth")]
        public string Igx_grid_filter_lastMonth {
			// lastMonth returns null until set.
			get { return this._igx_grid_filter_lastMonth; }
			set { 
				this._igx_grid_filter_lastMonth = value;
				MarkDirty("Igx_grid_filter_lastMonth");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_nextMonth.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_nextMonth")]
        public string Igx_grid_filter_nextMonth {
			// nextMonth reads its own field only.
			get { return this._igx_grid_filter_nextMonth; }
			set { 
				this._igx_grid_filter_nextMonth = value;
				MarkDirty("Igx_grid_filter_nextMonth");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_thisYear.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_thisYear")]
        public string Igx_grid_filter_thisYear {
			// thisYear, lastYear and nextYear mirror the month trio, each with its own field and
			// setter.
			get { return this._igx_grid_filter_thisYear; }
			set { 
				this._igx_grid_filter_thisYear = value;
				MarkDirty("Igx_grid_filter_thisYear");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_lastYear.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_lastYear")]
        public string Igx_grid_filter_lastYear {
			// lastYear is independent of lastMonth despite the shared prefix.
			get { return this._igx_grid_filter_lastYear; }
			set { 
				this._igx_grid_filter_lastYear = value;
				MarkDirty("Igx_grid_filter_lastYear");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_nextYear.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_nextYear")]
        public string Igx_grid_filter_nextYear {
			get { return this._igx_grid_filter_nextYear; }
			set { 
				this._igx_grid_filter_nextYear = value;
				// The literal "Igx_grid_filter_nextYear" is passed on every assignment, even when
				// the value is unchanged.
				MarkDirty("Igx_grid_filter_nextYear");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_greaterThan.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_greaterThan")]
        public string Igx_grid_filter_greaterThan {
			// greaterThan and lessThan are single strings. The OrEqualTo forms below are separate,
			// not suffixed versions of these.
			get { return this._igx_grid_filter_greaterThan; }
			set { 
				this._igx_grid_filter_greaterThan = value;
				MarkDirty("Igx_grid_filter_greaterThan");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_lessThan.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_lessThan")]
        public string Igx_grid_filter_lessThan {
			// lessThan returns its field unchanged.
			get { return this._igx_grid_filter_lessThan; }
			set { 
				this._igx_grid_filter_lessThan = value;
				MarkDirty("Igx_grid_filter_lessThan");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_greaterThanOrEqualTo.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_greaterThanOrEqualTo")]
        public string Igx_grid_filter_greaterThanOrEqualTo {
			// greaterThanOrEqualTo has the longest name in the comparison group, and its literal
			// must match it letter for letter.
			get { return this._igx_grid_filter_greaterThanOrEqualTo; }
			set { 
				this._igx_grid_filter_greaterThanOrEqualTo = value;
				MarkDirty("Igx_grid_filter_greaterThanOrEqualTo");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_lessThanOrEqualTo.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_lessThanOrEqualTo")]
        public string Igx_grid_filter_lessThanOrEqualTo {
			// lessThanOrEqualTo is stored separately from lessThan.
			get { return this._igx_grid_filter_lessThanOrEqualTo; }
			set { 
				this._igx_grid_filter_lessThanOrEqualTo = value;
				MarkDirty("Igx_grid_filter_lessThanOrEqualTo");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_true.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_true")]
        public string Igx_grid_filter_true {
			// A string property, not a bool. Assigning "x" stores "x" and reads back "x", with no
			// parsing.
			get { return this._igx_grid_filter_true; }
			set { 
				this._igx_grid_filter_true = value;
				MarkDirty("Igx_grid_filter_true");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_false.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_false")]
        public string Igx_grid_filter_false {
			// false is likewise plain text.
			get { return this._igx_grid_filter_false; }
			set { 
				this._igx_grid_filter_false = value;
				MarkDirty("Igx_grid_filter_false");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_all.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_all")]
        public string Igx_grid_filter_all {
			// filter_all is its own slot and is unrelated to excel_select_all, which has a
			// separate field.
			get { return this._igx_grid_filter_all; }
			set { 
				this._igx_grid_filter_all = value;
				MarkDirty("Igx_grid_filter_all");
			}
		}
	
		/// <summary>
        /// igx_grid_filter_condition_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_filter_condition_placeholder")]
        public string Igx_grid_filter_condition_placeholder {
			// condition_placeholder closes the filter_ group and has no link to the filter_row
			// placeholders.
			get { return this._igx_grid_filter_condition_placeholder; }
			set { 
				this._igx_grid_filter_condition_placeholder = value;
				MarkDirty("Igx_grid_filter_condition_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_summary_count.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_summary_count")]
        public string Igx_grid_summary_count {
			// summary_count is kept apart from pivot_aggregate_count; each reads null until it is
			// set itself.
			get { return this._igx_grid_summary_count; }
			set { 
				this._igx_grid_summary_count = value;
				MarkDirty("Igx_grid_summary_count");
			}
		}
	
		/// <summary>
        /// igx_grid_summary_min.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_summary_min")]
        public string Igx_grid_summary_min {
			// summary_min versus pivot_aggregate_min: two fields, two setters, no sharing.
			get { return this._igx_grid_summary_min; }
			set { 
				this._igx_grid_summary_min = value;
				MarkDirty("Igx_grid_summary_min");
			}
		}
	
		/// <summary>
        /// igx_grid_summary_max.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_summary_max")]
        public string Igx_grid_summary_max {
			// summary_max, stored as given.
			get { return this._igx_grid_summary_max; }
			set { 
				this._igx_grid_summary_max = value;
				MarkDirty("Igx_grid_summary_max");
			}
		}
	
		/// <summary>
        /// igx_grid_summary_sum.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_summary_sum")]
        public string Igx_grid_summary_sum {
			// summary_sum is distinct from pivot_aggregate_sum.
			get { return this._igx_grid_summary_sum; }
			set { 
				this._igx_grid_summary_sum = value;
				MarkDirty("Igx_grid_summary_sum");
			}
		}
	
		/// <summary>
        /// igx_grid_summary_average.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_summary_average")]
        public string Igx_grid_summary_average {
			// The name here is average, while the pivot counterpart uses avg. The two client names
			// therefore differ beyond their prefixes.
			get { return this._igx_grid_summary_average; }
			set { 
				this._igx_grid_summary_average = value;
				MarkDirty("Igx_grid_summary_average");
			}
		}
	
		/// <summary>
        /// igx_grid_summary_earliest.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_summary_earliest")]
        public string Igx_grid_summary_earliest {
			// summary_earliest differs from pivot_aggregate_date_earliest and
			// pivot_aggregate_time_earliest.
			get { return this._igx_grid_summary_earliest; }
			set { 
				this._igx_grid_summary_earliest = value;
				MarkDirty("Igx_grid_summary_earliest");
			}
		}
	
		/// <summary>
        /// igx_grid_summary_latest.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_summary_latest")]
        public string Igx_grid_summary_latest {
			// summary_latest, stored as given.
			get { return this._igx_grid_summary_latest; }
			set { 
				this._igx_grid_summary_latest = value;
				MarkDirty("Igx_grid_summary_latest");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_moving_left.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_moving_left")]
        public string Igx_grid_excel_filter_moving_left {
			// The long form of moving_left. The _short form below is a separate field and is not
			// trimmed from this one.
			get { return this._igx_grid_excel_filter_moving_left; }
			set { 
				this._igx_grid_excel_filter_moving_left = value;
				MarkDirty("Igx_grid_excel_filter_moving_left");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_moving_left_short.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_moving_left_short")]
        public string Igx_grid_excel_filter_moving_left_short {
			// If only the long form is set, moving_left_short still reads null.
			get { return this._igx_grid_excel_filter_moving_left_short; }
			set { 
				this._igx_grid_excel_filter_moving_left_short = value;
				MarkDirty("Igx_grid_excel_filter_moving_left_short");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_moving_right.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_moving_right")]
        public string Igx_grid_excel_filter_moving_right {
			// moving_right has its own field, separate from moving_left.
			get { return this._igx_grid_excel_filter_moving_right; }
			set { 
				this._igx_grid_excel_filter_moving_right = value;
				MarkDirty("Igx_grid_excel_filter_moving_right");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_moving_right_short.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_moving_right_short")]
        public string Igx_grid_excel_filter_moving_right_short {
			// moving_right_short is independent of moving_right.
			get { return this._igx_grid_excel_filter_moving_right_short; }
			set { 
				this._igx_grid_excel_filter_moving_right_short = value;
				MarkDirty("Igx_grid_excel_filter_moving_right_short");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_moving_header.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_moving_header")]
        public string Igx_grid_excel_filter_moving_header {
			// moving_header is a fifth moving-related slot, set on its own.
			get { return this._igx_grid_excel_filter_moving_header; }
			set { 
				this._igx_grid_excel_filter_moving_header = value;
				MarkDirty("Igx_grid_excel_filter_moving_header");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_sorting_asc.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_sorting_asc")]
        public string Igx_grid_excel_filter_sorting_asc {
			// sorting_asc follows the same long/_short split as the moving pair.
			get { return this._igx_grid_excel_filter_sorting_asc; }
			set { 
				this._igx_grid_excel_filter_sorting_asc = value;
				MarkDirty("Igx_grid_excel_filter_sorting_asc");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_sorting_asc_short.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_sorting_asc_short")]
        public string Igx_grid_excel_filter_sorting_asc_short {
			// sorting_asc_short reads null until assigned directly.
			get { return this._igx_grid_excel_filter_sorting_asc_short; }
			set { 
				this._igx_grid_excel_filter_sorting_asc_short = value;
				MarkDirty("Igx_grid_excel_filter_sorting_asc_short");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_sorting_desc.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_sorting_desc")]
        public string Igx_grid_excel_filter_sorting_desc {
			// sorting_desc is separate from sorting_asc.
			get { return this._igx_grid_excel_filter_sorting_desc; }
			set { 
				this._igx_grid_excel_filter_sorting_desc = value;
				MarkDirty("Igx_grid_excel_filter_sorting_desc");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_sorting_desc_short.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_sorting_desc_short")]
        public string Igx_grid_excel_filter_sorting_desc_short {
			// sorting_desc_short is independent of sorting_desc.
			get { return this._igx_grid_excel_filter_sorting_desc_short; }
			set { 
				this._igx_grid_excel_filter_sorting_desc_short = value;
				MarkDirty("Igx_grid_excel_filter_sorting_desc_short");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_sorting_header.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_sorting_header")]
        public string Igx_grid_excel_filter_sorting_header {
			// sorting_header, set on its own.
			get { return this._igx_grid_excel_filter_sorting_header; }
			set { 
				this._igx_grid_excel_filter_sorting_header = value;
				MarkDirty("Igx_grid_excel_filter_sorting_header");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_filter_clear.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_filter_clear")]
        public string Igx_grid_excel_filter_clear {
			// excel_filter_clear is a separate field from excel_custom_dialog_clear below.
			get { return this._igx_grid_excel_filter_clear; }
			set { 
				this._igx_grid_excel_filter_clear = value;
				MarkDirty("Igx_grid_excel_filter_clear");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_custom_dialog_add.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_custom_dialog_add")]
        public string Igx_grid_excel_custom_dialog_add {
			// custom_dialog_add is unrelated to the add-row and actions_add labels further on.
			get { return this._igx_grid_excel_custom_dialog_add; }
			set { 
				this._igx_grid_excel_custom_dialog_add = value;
				MarkDirty("Igx_grid_excel_custom_dialog_add");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_custom_dialog_clear.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_custom_dialog_clear")]
        public string Igx_grid_excel_custom_dialog_clear {
			// custom_dialog_clear, stored as given.
			get { return this._igx_grid_excel_custom_dialog_clear; }
			set { 
				this._igx_grid_excel_custom_dialog_clear = value;
				MarkDirty("Igx_grid_excel_custom_dialog_clear");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_custom_dialog_header.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_custom_dialog_header")]
        public string Igx_grid_excel_custom_dialog_header {
			// custom_dialog_header holds its own value.
			get { return this._igx_grid_excel_custom_dialog_header; }
			set { 
				this._igx_grid_excel_custom_dialog_header = value;
				MarkDirty("Igx_grid_excel_custom_dialog_header");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_cancel.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_cancel")]
        public string Igx_grid_excel_cancel {
			// excel_cancel is separate from row_edit_btn_cancel.
			get { return this._igx_grid_excel_cancel; }
			set { 
				this._igx_grid_excel_cancel = value;
				MarkDirty("Igx_grid_excel_cancel");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_apply.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_apply")]
        public string Igx_grid_excel_apply {
			// excel_apply is stored as given.
			get { return this._igx_grid_excel_apply; }
			set { 
				this._igx_grid_excel_apply = value;
				MarkDirty("Igx_grid_excel_apply");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_search_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_search_placeholder")]
        public string Igx_grid_excel_search_placeholder {
			// excel_search_placeholder is unrelated to toolbar_actions_filter_prompt, which has
			// its own field.
			get { return this._igx_grid_excel_search_placeholder; }
			set { 
				this._igx_grid_excel_search_placeholder = value;
				MarkDirty("Igx_grid_excel_search_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_select_all.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_select_all")]
        public string Igx_grid_excel_select_all {
			// select_all and select_all_search_results are two fields. The longer one is not built
			// from this one.
			get { return this._igx_grid_excel_select_all; }
			set { 
				this._igx_grid_excel_select_all = value;
				MarkDirty("Igx_grid_excel_select_all");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_select_all_search_results.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_select_all_search_results")]
        public string Igx_grid_excel_select_all_search_results {
			// select_all_search_results reads null until set directly.
			get { return this._igx_grid_excel_select_all_search_results; }
			set { 
				this._igx_grid_excel_select_all_search_results = value;
				MarkDirty("Igx_grid_excel_select_all_search_results");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_add_to_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_add_to_filter")]
        public string Igx_grid_excel_add_to_filter {
			// add_to_filter, stored as assigned.
			get { return this._igx_grid_excel_add_to_filter; }
			set { 
				this._igx_grid_excel_add_to_filter = value;
				MarkDirty("Igx_grid_excel_add_to_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_blanks.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_blanks")]
        public string Igx_grid_excel_blanks {
			// blanks holds its own value.
			get { return this._igx_grid_excel_blanks; }
			set { 
				this._igx_grid_excel_blanks = value;
				MarkDirty("Igx_grid_excel_blanks");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_hide.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_hide")]
        public string Igx_grid_excel_hide {
			// excel_hide is independent of the toolbar hiding title and tooltip.
			get { return this._igx_grid_excel_hide; }
			set { 
				this._igx_grid_excel_hide = value;
				MarkDirty("Igx_grid_excel_hide");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_show.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_show")]
        public string Igx_grid_excel_show {
			// show pairs with hide by name only; setting one leaves the other unchanged.
			get { return this._igx_grid_excel_show; }
			set { 
				this._igx_grid_excel_show = value;
				MarkDirty("Igx_grid_excel_show");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_pin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_pin")]
        public string Igx_grid_excel_pin {
			// excel_pin is separate from actions_pin_label.
			get { return this._igx_grid_excel_pin; }
			set { 
				this._igx_grid_excel_pin = value;
				MarkDirty("Igx_grid_excel_pin");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_unpin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_unpin")]
        public string Igx_grid_excel_unpin {
			// excel_unpin is separate from actions_unpin_label.
			get { return this._igx_grid_excel_unpin; }
			set { 
				this._igx_grid_excel_unpin = value;
				MarkDirty("Igx_grid_excel_unpin");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_select.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_select")]
        public string Igx_grid_excel_select {
			// excel_select and excel_deselect are independent of the groupByArea select and
			// deselect messages.
			get { return this._igx_grid_excel_select; }
			set { 
				this._igx_grid_excel_select = value;
				MarkDirty("Igx_grid_excel_select");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_deselect.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_deselect")]
        public string Igx_grid_excel_deselect {
			// deselect, stored as given.
			get { return this._igx_grid_excel_deselect; }
			set { 
				this._igx_grid_excel_deselect = value;
				MarkDirty("Igx_grid_excel_deselect");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_text_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_text_filter")]
        public string Igx_grid_excel_text_filter {
			// text_filter is the first of six per-type filter labels, each with its own field.
			get { return this._igx_grid_excel_text_filter; }
			set { 
				this._igx_grid_excel_text_filter = value;
				MarkDirty("Igx_grid_excel_text_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_number_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_number_filter")]
        public string Igx_grid_excel_number_filter {
			// number_filter reads its own field.
			get { return this._igx_grid_excel_number_filter; }
			set { 
				this._igx_grid_excel_number_filter = value;
				MarkDirty("Igx_grid_excel_number_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_date_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_date_filter")]
        public string Igx_grid_excel_date_filter {
			// excel_date_filter is unrelated to filter_row_date_placeholder.
			get { return this._igx_grid_excel_date_filter; }
			set { 
				this._igx_grid_excel_date_filter = value;
				MarkDirty("Igx_grid_excel_date_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_boolean_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_boolean_filter")]
        public string Igx_grid_excel_boolean_filter {
			// boolean_filter is independent of filter_row_boolean_placeholder.
			get { return this._igx_grid_excel_boolean_filter; }
			set { 
				this._igx_grid_excel_boolean_filter = value;
				MarkDirty("Igx_grid_excel_boolean_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_currency_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_currency_filter")]
        public string Igx_grid_excel_currency_filter {
			// currency_filter has no counterpart among the filter_row placeholders.
			get { return this._igx_grid_excel_currency_filter; }
			set { 
				this._igx_grid_excel_currency_filter = value;
				MarkDirty("Igx_grid_excel_currency_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_custom_filter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_custom_filter")]
        public string Igx_grid_excel_custom_filter {
			// custom_filter is separate from the custom_dialog strings.
			get { return this._igx_grid_excel_custom_filter; }
			set { 
				this._igx_grid_excel_custom_filter = value;
				MarkDirty("Igx_grid_excel_custom_filter");
			}
		}
	
		/// <summary>
        /// igx_grid_excel_no_matches.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_excel_no_matches")]
        public string Igx_grid_excel_no_matches {
			// no_matches, stored as given.
			get { return this._igx_grid_excel_no_matches; }
			set { 
				this._igx_grid_excel_no_matches = value;
				MarkDirty("Igx_grid_excel_no_matches");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_title.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_title")]
        public string Igx_grid_advanced_filter_title {
			// advanced_filter_title is the first of the advanced_filter group and is set
			// independently.
			get { return this._igx_grid_advanced_filter_title; }
			set { 
				this._igx_grid_advanced_filter_title = value;
				MarkDirty("Igx_grid_advanced_filter_title");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_and_group.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_and_group")]
        public string Igx_grid_advanced_filter_and_group {
			// and_group is one of three and-related advanced filter strings, none derived from
			// another.
			get { return this._igx_grid_advanced_filter_and_group; }
			set { 
				this._igx_grid_advanced_filter_and_group = value;
				MarkDirty("Igx_grid_advanced_filter_and_group");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_or_group.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_or_group")]
        public string Igx_grid_advanced_filter_or_group {
			// or_group mirrors and_group.
			get { return this._igx_grid_advanced_filter_or_group; }
			set { 
				this._igx_grid_advanced_filter_or_group = value;
				MarkDirty("Igx_grid_advanced_filter_or_group");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_end_group.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_end_group")]
        public string Igx_grid_advanced_filter_end_group {
			// end_group holds its own value.
			get { return this._igx_grid_advanced_filter_end_group; }
			set { 
				this._igx_grid_advanced_filter_end_group = value;
				MarkDirty("Igx_grid_advanced_filter_end_group");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_create_and_group.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_create_and_group")]
        public string Igx_grid_advanced_filter_create_and_group {
			// create_and_group is not composed from and_group.
			get { return this._igx_grid_advanced_filter_create_and_group; }
			set { 
				this._igx_grid_advanced_filter_create_and_group = value;
				MarkDirty("Igx_grid_advanced_filter_create_and_group");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_create_or_group.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_create_or_group")]
        public string Igx_grid_advanced_filter_create_or_group {
			// create_or_group, stored as given.
			get { return this._igx_grid_advanced_filter_create_or_group; }
			set { 
				this._igx_grid_advanced_filter_create_or_group = value;
				MarkDirty("Igx_grid_advanced_filter_create_or_group");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_and_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_and_label")]
        public string Igx_grid_advanced_filter_and_label {
			// and_label is separate from filter_operator_and, which sits in the filter_ group.
			get { return this._igx_grid_advanced_filter_and_label; }
			set { 
				this._igx_grid_advanced_filter_and_label = value;
				MarkDirty("Igx_grid_advanced_filter_and_label");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_or_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_or_label")]
        public string Igx_grid_advanced_filter_or_label {
			// or_label is separate from filter_operator_or.
			get { return this._igx_grid_advanced_filter_or_label; }
			set { 
				this._igx_grid_advanced_filter_or_label = value;
				MarkDirty("Igx_grid_advanced_filter_or_label");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_add_condition.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_add_condition")]
        public string Igx_grid_advanced_filter_add_condition {
			// add_condition reads null until set.
			get { return this._igx_grid_advanced_filter_add_condition; }
			set { 
				this._igx_grid_advanced_filter_add_condition = value;
				MarkDirty("Igx_grid_advanced_filter_add_condition");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_ungroup.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_ungroup")]
        public string Igx_grid_advanced_filter_ungroup {
			// ungroup holds its own value.
			get { return this._igx_grid_advanced_filter_ungroup; }
			set { 
				this._igx_grid_advanced_filter_ungroup = value;
				MarkDirty("Igx_grid_advanced_filter_ungroup");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_delete.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_delete")]
        public string Igx_grid_advanced_filter_delete {
			// delete and delete_filters are two fields. Setting delete leaves delete_filters null
			// if it was never assigned.
			get { return this._igx_grid_advanced_filter_delete; }
			set { 
				this._igx_grid_advanced_filter_delete = value;
				MarkDirty("Igx_grid_advanced_filter_delete");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_delete_filters.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_delete_filters")]
        public string Igx_grid_advanced_filter_delete_filters {
			// delete_filters is independent of actions_delete_label.
			get { return this._igx_grid_advanced_filter_delete_filters; }
			set { 
				this._igx_grid_advanced_filter_delete_filters = value;
				MarkDirty("Igx_grid_advanced_filter_delete_filters");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_initial_text.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_initial_text")]
        public string Igx_grid_advanced_filter_initial_text {
			// initial_text is stored as given.
			get { return this._igx_grid_advanced_filter_initial_text; }
			set { 
				this._igx_grid_advanced_filter_initial_text = value;
				MarkDirty("Igx_grid_advanced_filter_initial_text");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_column_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_column_placeholder")]
        public string Igx_grid_advanced_filter_column_placeholder {
			// column_placeholder and value_placeholder below are separate slots.
			get { return this._igx_grid_advanced_filter_column_placeholder; }
			set { 
				this._igx_grid_advanced_filter_column_placeholder = value;
				MarkDirty("Igx_grid_advanced_filter_column_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_advanced_filter_value_placeholder.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_advanced_filter_value_placeholder")]
        public string Igx_grid_advanced_filter_value_placeholder {
			// value_placeholder is the last advanced_filter property.
			get { return this._igx_grid_advanced_filter_value_placeholder; }
			set { 
				this._igx_grid_advanced_filter_value_placeholder = value;
				MarkDirty("Igx_grid_advanced_filter_value_placeholder");
			}
		}
	
		/// <summary>
        /// igx_grid_pinned_row_indicator.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pinned_row_indicator")]
        public string Igx_grid_pinned_row_indicator {
			// pinned_row_indicator holds one value that no other property reads.
			get { return this._igx_grid_pinned_row_indicator; }
			set { 
				this._igx_grid_pinned_row_indicator = value;
				MarkDirty("Igx_grid_pinned_row_indicator");
			}
		}
	
		/// <summary>
        /// igx_grid_hiding_check_all_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_hiding_check_all_label")]
        public string Igx_grid_hiding_check_all_label {
			// hiding_check_all_label and pinning_check_all_label are separate; the hiding one is
			// set here.
			get { return this._igx_grid_hiding_check_all_label; }
			set { 
				this._igx_grid_hiding_check_all_label = value;
				MarkDirty("Igx_grid_hiding_check_all_label");
			}
		}
	
		/// <summary>
        /// igx_grid_hiding_uncheck_all_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_hiding_uncheck_all_label")]
        public string Igx_grid_hiding_uncheck_all_label {
			// hiding_uncheck_all_label is independent of hiding_check_all_label.
			get { return this._igx_grid_hiding_uncheck_all_label; }
			set { 
				this._igx_grid_hiding_uncheck_all_label = value;
				MarkDirty("Igx_grid_hiding_uncheck_all_label");
			}
		}
	
		/// <summary>
        /// igx_grid_pinning_check_all_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pinning_check_all_label")]
        public string Igx_grid_pinning_check_all_label {
			// pinning_check_all_label has its own field.
			get { return this._igx_grid_pinning_check_all_label; }
			set { 
				this._igx_grid_pinning_check_all_label = value;
				MarkDirty("Igx_grid_pinning_check_all_label");
			}
		}
	
		/// <summary>
        /// igx_grid_pinning_uncheck_all_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pinning_uncheck_all_label")]
        public string Igx_grid_pinning_uncheck_all_label {
			// pinning_uncheck_all_label, stored as given.
			get { return this._igx_grid_pinning_uncheck_all_label; }
			set { 
				this._igx_grid_pinning_uncheck_all_label = value;
				MarkDirty("Igx_grid_pinning_uncheck_all_label");
			}
		}
	
		/// <summary>
        /// igx_grid_row_edit_btn_done.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_row_edit_btn_done")]
        public string Igx_grid_row_edit_btn_done {
			// row_edit_btn_done is unrelated to excel_apply even though both may be assigned
			// similar text.
			get { return this._igx_grid_row_edit_btn_done; }
			set { 
				this._igx_grid_row_edit_btn_done = value;
				MarkDirty("Igx_grid_row_edit_btn_done");
			}
		}
	
		/// <summary>
        /// igx_grid_row_edit_btn_cancel.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_row_edit_btn_cancel")]
        public string Igx_grid_row_edit_btn_cancel {
			// row_edit_btn_cancel has its own field, separate from excel_cancel.
			get { return this._igx_grid_row_edit_btn_cancel; }
			set { 
				this._igx_grid_row_edit_btn_cancel = value;
				MarkDirty("Igx_grid_row_edit_btn_cancel");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_actions_filter_prompt.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_actions_filter_prompt")]
        public string Igx_grid_toolbar_actions_filter_prompt {
			// toolbar_actions_filter_prompt, stored as given.
			get { return this._igx_grid_toolbar_actions_filter_prompt; }
			set { 
				this._igx_grid_toolbar_actions_filter_prompt = value;
				MarkDirty("Igx_grid_toolbar_actions_filter_prompt");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_pinning_button_tooltip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_pinning_button_tooltip")]
        public string Igx_grid_toolbar_pinning_button_tooltip {
			// The pinning button tooltip is separate from the pinning title below.
			get { return this._igx_grid_toolbar_pinning_button_tooltip; }
			set { 
				this._igx_grid_toolbar_pinning_button_tooltip = value;
				MarkDirty("Igx_grid_toolbar_pinning_button_tooltip");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_hiding_button_tooltip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_hiding_button_tooltip")]
        public string Igx_grid_toolbar_hiding_button_tooltip {
			// The hiding button tooltip is separate from the hiding title.
			get { return this._igx_grid_toolbar_hiding_button_tooltip; }
			set { 
				this._igx_grid_toolbar_hiding_button_tooltip = value;
				MarkDirty("Igx_grid_toolbar_hiding_button_tooltip");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_pinning_title.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_pinning_title")]
        public string Igx_grid_toolbar_pinning_title {
			// toolbar_pinning_title holds its own value.
			get { return this._igx_grid_toolbar_pinning_title; }
			set { 
				this._igx_grid_toolbar_pinning_title = value;
				MarkDirty("Igx_grid_toolbar_pinning_title");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_hiding_title.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_hiding_title")]
        public string Igx_grid_toolbar_hiding_title {
			// toolbar_hiding_title holds its own value.
			get { return this._igx_grid_toolbar_hiding_title; }
			set { 
				this._igx_grid_toolbar_hiding_title = value;
				MarkDirty("Igx_grid_toolbar_hiding_title");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_advanced_filtering_button_tooltip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_advanced_filtering_button_tooltip")]
        public string Igx_grid_toolbar_advanced_filtering_button_tooltip {
			// The advanced_filtering tooltip and label are two fields for one button name.
			get { return this._igx_grid_toolbar_advanced_filtering_button_tooltip; }
			set { 
				this._igx_grid_toolbar_advanced_filtering_button_tooltip = value;
				MarkDirty("Igx_grid_toolbar_advanced_filtering_button_tooltip");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_advanced_filtering_button_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_advanced_filtering_button_label")]
        public string Igx_grid_toolbar_advanced_filtering_button_label {
			// advanced_filtering_button_label reads null until set.
			get { return this._igx_grid_toolbar_advanced_filtering_button_label; }
			set { 
				this._igx_grid_toolbar_advanced_filtering_button_label = value;
				MarkDirty("Igx_grid_toolbar_advanced_filtering_button_label");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_exporter_button_tooltip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_exporter_button_tooltip")]
        public string Igx_grid_toolbar_exporter_button_tooltip {
			// The exporter tooltip and label are likewise separate fields.
			get { return this._igx_grid_toolbar_exporter_button_tooltip; }
			set { 
				this._igx_grid_toolbar_exporter_button_tooltip = value;
				MarkDirty("Igx_grid_toolbar_exporter_button_tooltip");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_exporter_button_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_exporter_button_label")]
        public string Igx_grid_toolbar_exporter_button_label {
			// exporter_button_label, stored as given.
			get { return this._igx_grid_toolbar_exporter_button_label; }
			set { 
				this._igx_grid_toolbar_exporter_button_label = value;
				MarkDirty("Igx_grid_toolbar_exporter_button_label");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_exporter_excel_entry_text.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_exporter_excel_entry_text")]
        public string Igx_grid_toolbar_exporter_excel_entry_text {
			// The excel and csv entry texts below are independent; setting one does not fill the
			// other.
			get { return this._igx_grid_toolbar_exporter_excel_entry_text; }
			set { 
				this._igx_grid_toolbar_exporter_excel_entry_text = value;
				MarkDirty("Igx_grid_toolbar_exporter_excel_entry_text");
			}
		}
	
		/// <summary>
        /// igx_grid_toolbar_exporter_csv_entry_text.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_toolbar_exporter_csv_entry_text")]
        public string Igx_grid_toolbar_exporter_csv_entry_text {
			// csv_entry_text holds its own value.
			get { return this._igx_grid_toolbar_exporter_csv_entry_text; }
			set { 
				this._igx_grid_toolbar_exporter_csv_entry_text = value;
				MarkDirty("Igx_grid_toolbar_exporter_csv_entry_text");
			}
		}
	
		/// <summary>
        /// igx_grid_snackbar_addrow_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_snackbar_addrow_label")]
        public string Igx_grid_snackbar_addrow_label {
			// snackbar_addrow_label and snackbar_addrow_actiontext are two separate fields.
			get { return this._igx_grid_snackbar_addrow_label; }
			set { 
				this._igx_grid_snackbar_addrow_label = value;
				MarkDirty("Igx_grid_snackbar_addrow_label");
			}
		}
	
		/// <summary>
        /// igx_grid_snackbar_addrow_actiontext.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_snackbar_addrow_actiontext")]
        public string Igx_grid_snackbar_addrow_actiontext {
			// actiontext keeps its lower-case t in both the property and client names, and the
			// literal below must match.
			get { return this._igx_grid_snackbar_addrow_actiontext; }
			set { 
				this._igx_grid_snackbar_addrow_actiontext = value;
				MarkDirty("Igx_grid_snackbar_addrow_actiontext");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_edit_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_edit_label")]
        public string Igx_grid_actions_edit_label {
			// actions_edit_label opens the actions_ group.
			get { return this._igx_grid_actions_edit_label; }
			set { 
				this._igx_grid_actions_edit_label = value;
				MarkDirty("Igx_grid_actions_edit_label");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_add_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_add_label")]
        public string Igx_grid_actions_add_label {
			// actions_add_label is separate from igx_grid_add_row_label and from
			// actions_add_child_label.
			get { return this._igx_grid_actions_add_label; }
			set { 
				this._igx_grid_actions_add_label = value;
				MarkDirty("Igx_grid_actions_add_label");
			}
		}
	
		/// <summary>
        /// igx_grid_add_row_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_add_row_label")]
        public string Igx_grid_add_row_label {
			// add_row_label has no actions_ segment. Its property name is Igx_grid_add_row_label
			// and its client name igx_grid_add_row_label, following the same first-letter rule as
			// the others.
			get { return this._igx_grid_add_row_label; }
			set { 
				this._igx_grid_add_row_label = value;
				MarkDirty("Igx_grid_add_row_label");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_add_child_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_add_child_label")]
        public string Igx_grid_actions_add_child_label {
			// actions_add_child_label holds its own value.
			get { return this._igx_grid_actions_add_child_label; }
			set { 
				this._igx_grid_actions_add_child_label = value;
				MarkDirty("Igx_grid_actions_add_child_label");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_delete_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_delete_label")]
        public string Igx_grid_actions_delete_label {
			// actions_delete_label is independent of advanced_filter_delete.
			get { return this._igx_grid_actions_delete_label; }
			set { 
				this._igx_grid_actions_delete_label = value;
				MarkDirty("Igx_grid_actions_delete_label");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_pin_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_pin_label")]
        public string Igx_grid_actions_pin_label {
			// actions_pin_label is separate from excel_pin.
			get { return this._igx_grid_actions_pin_label; }
			set { 
				this._igx_grid_actions_pin_label = value;
				MarkDirty("Igx_grid_actions_pin_label");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_unpin_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_unpin_label")]
        public string Igx_grid_actions_unpin_label {
			// actions_unpin_label is separate from excel_unpin.
			get { return this._igx_grid_actions_unpin_label; }
			set { 
				this._igx_grid_actions_unpin_label = value;
				MarkDirty("Igx_grid_actions_unpin_label");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_jumpUp_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_jumpUp_label")]
        public string Igx_grid_actions_jumpUp_label {
			// jumpUp and jumpDown keep their camel case in both names.
			get { return this._igx_grid_actions_jumpUp_label; }
			set { 
				this._igx_grid_actions_jumpUp_label = value;
				MarkDirty("Igx_grid_actions_jumpUp_label");
			}
		}
	
		/// <summary>
        /// igx_grid_actions_jumpDown_label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_actions_jumpDown_label")]
        public string Igx_grid_actions_jumpDown_label {
			// jumpDown, stored as given.
			get { return this._igx_grid_actions_jumpDown_label; }
			set { 
				this._igx_grid_actions_jumpDown_label = value;
				MarkDirty("Igx_grid_actions_jumpDown_label");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_date_dimension_total.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_date_dimension_total")]
        public string Igx_grid_pivot_date_dimension_total {
			// pivot_date_dimension_total opens the pivot group and is read from its own field.
			get { return this._igx_grid_pivot_date_dimension_total; }
			set { 
				this._igx_grid_pivot_date_dimension_total = value;
				MarkDirty("Igx_grid_pivot_date_dimension_total");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_count.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_count")]
        public string Igx_grid_pivot_aggregate_count {
			// pivot_aggregate_count is independent of summary_count.
			get { return this._igx_grid_pivot_aggregate_count; }
			set { 
				this._igx_grid_pivot_aggregate_count = value;
				MarkDirty("Igx_grid_pivot_aggregate_count");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_min.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_min")]
        public string Igx_grid_pivot_aggregate_min {
			// pivot_aggregate_min is separate from summary_min.
			get { return this._igx_grid_pivot_aggregate_min; }
			set { 
				this._igx_grid_pivot_aggregate_min = value;
				MarkDirty("Igx_grid_pivot_aggregate_min");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_max.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_max")]
        public string Igx_grid_pivot_aggregate_max {
			// pivot_aggregate_max, stored as given.
			get { return this._igx_grid_pivot_aggregate_max; }
			set { 
				this._igx_grid_pivot_aggregate_max = value;
				MarkDirty("Igx_grid_pivot_aggregate_max");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_sum.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_sum")]
        public string Igx_grid_pivot_aggregate_sum {
			// pivot_aggregate_sum is separate from summary_sum.
			get { return this._igx_grid_pivot_aggregate_sum; }
			set { 
				this._igx_grid_pivot_aggregate_sum = value;
				MarkDirty("Igx_grid_pivot_aggregate_sum");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_avg.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_avg")]
        public string Igx_grid_pivot_aggregate_avg {
			// The pivot uses avg where the summary uses average, so the two client names differ in
			// more than the prefix.
			get { return this._igx_grid_pivot_aggregate_avg; }
			set { 
				this._igx_grid_pivot_aggregate_avg = value;
				MarkDirty("Igx_grid_pivot_aggregate_avg");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_date_latest.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_date_latest")]
        public string Igx_grid_pivot_aggregate_date_latest {
			// The date and time latest/earliest values are four separate fields; this is the date
			// latest one.
			get { return this._igx_grid_pivot_aggregate_date_latest; }
			set { 
				this._igx_grid_pivot_aggregate_date_latest = value;
				MarkDirty("Igx_grid_pivot_aggregate_date_latest");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_date_earliest.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_date_earliest")]
        public string Igx_grid_pivot_aggregate_date_earliest {
			// date_earliest reads null until set.
			get { return this._igx_grid_pivot_aggregate_date_earliest; }
			set { 
				this._igx_grid_pivot_aggregate_date_earliest = value;
				MarkDirty("Igx_grid_pivot_aggregate_date_earliest");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_time_latest.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_time_latest")]
        public string Igx_grid_pivot_aggregate_time_latest {
			// time_latest is independent of date_latest.
			get { return this._igx_grid_pivot_aggregate_time_latest; }
			set { 
				this._igx_grid_pivot_aggregate_time_latest = value;
				MarkDirty("Igx_grid_pivot_aggregate_time_latest");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_aggregate_time_earliest.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_aggregate_time_earliest")]
        public string Igx_grid_pivot_aggregate_time_earliest {
			// time_earliest, stored as given.
			get { return this._igx_grid_pivot_aggregate_time_earliest; }
			set { 
				this._igx_grid_pivot_aggregate_time_earliest = value;
				MarkDirty("Igx_grid_pivot_aggregate_time_earliest");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_empty_row_drop_area.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_empty_row_drop_area")]
        public string Igx_grid_pivot_empty_row_drop_area {
			// The row drop area text is the first of four empty_*_drop_area fields.
			get { return this._igx_grid_pivot_empty_row_drop_area; }
			set { 
				this._igx_grid_pivot_empty_row_drop_area = value;
				MarkDirty("Igx_grid_pivot_empty_row_drop_area");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_empty_column_drop_area.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_empty_column_drop_area")]
        public string Igx_grid_pivot_empty_column_drop_area {
			// The column drop area holds its own value.
			get { return this._igx_grid_pivot_empty_column_drop_area; }
			set { 
				this._igx_grid_pivot_empty_column_drop_area = value;
				MarkDirty("Igx_grid_pivot_empty_column_drop_area");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_empty_filter_drop_area.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_empty_filter_drop_area")]
        public string Igx_grid_pivot_empty_filter_drop_area {
			// The filter drop area is separate from the filter drop chip.
			get { return this._igx_grid_pivot_empty_filter_drop_area; }
			set { 
				this._igx_grid_pivot_empty_filter_drop_area = value;
				MarkDirty("Igx_grid_pivot_empty_filter_drop_area");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_empty_value_drop_area.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_empty_value_drop_area")]
        public string Igx_grid_pivot_empty_value_drop_area {
			// The value drop area, stored as given.
			get { return this._igx_grid_pivot_empty_value_drop_area; }
			set { 
				this._igx_grid_pivot_empty_value_drop_area = value;
				MarkDirty("Igx_grid_pivot_empty_value_drop_area");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_row_drop_chip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_row_drop_chip")]
        public string Igx_grid_pivot_row_drop_chip {
			// row_drop_chip is independent of empty_row_drop_area.
			get { return this._igx_grid_pivot_row_drop_chip; }
			set { 
				this._igx_grid_pivot_row_drop_chip = value;
				MarkDirty("Igx_grid_pivot_row_drop_chip");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_column_drop_chip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_column_drop_chip")]
        public string Igx_grid_pivot_column_drop_chip {
			// column_drop_chip holds its own value.
			get { return this._igx_grid_pivot_column_drop_chip; }
			set { 
				this._igx_grid_pivot_column_drop_chip = value;
				MarkDirty("Igx_grid_pivot_column_drop_chip");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_filter_drop_chip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_filter_drop_chip")]
        public string Igx_grid_pivot_filter_drop_chip {
			// filter_drop_chip, stored as given.
			get { return this._igx_grid_pivot_filter_drop_chip; }
			set { 
				this._igx_grid_pivot_filter_drop_chip = value;
				MarkDirty("Igx_grid_pivot_filter_drop_chip");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_value_drop_chip.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_value_drop_chip")]
        public string Igx_grid_pivot_value_drop_chip {
			// value_drop_chip is separate from empty_value_drop_area.
			get { return this._igx_grid_pivot_value_drop_chip; }
			set { 
				this._igx_grid_pivot_value_drop_chip = value;
				MarkDirty("Igx_grid_pivot_value_drop_chip");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_empty_message.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_empty_message")]
        public string Igx_grid_pivot_empty_message {
			// pivot_empty_message is unrelated to emptyGrid_message and emptyFilteredGrid_message.
			get { return this._igx_grid_pivot_empty_message; }
			set { 
				this._igx_grid_pivot_empty_message = value;
				MarkDirty("Igx_grid_pivot_empty_message");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_selector_filters.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_selector_filters")]
        public string Igx_grid_pivot_selector_filters {
			// selector_filters is the first of the selector strings, each with its own field.
			get { return this._igx_grid_pivot_selector_filters; }
			set { 
				this._igx_grid_pivot_selector_filters = value;
				MarkDirty("Igx_grid_pivot_selector_filters");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_selector_rows.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_selector_rows")]
        public string Igx_grid_pivot_selector_rows {
			// selector_rows is independent of row_drop_chip.
			get { return this._igx_grid_pivot_selector_rows; }
			set { 
				this._igx_grid_pivot_selector_rows = value;
				MarkDirty("Igx_grid_pivot_selector_rows");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_selector_columns.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_selector_columns")]
        public string Igx_grid_pivot_selector_columns {
			// selector_columns, stored as given.
			get { return this._igx_grid_pivot_selector_columns; }
			set { 
				this._igx_grid_pivot_selector_columns = value;
				MarkDirty("Igx_grid_pivot_selector_columns");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_selector_values.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_selector_values")]
        public string Igx_grid_pivot_selector_values {
			// selector_values holds its own value.
			get { return this._igx_grid_pivot_selector_values; }
			set { 
				this._igx_grid_pivot_selector_values = value;
				MarkDirty("Igx_grid_pivot_selector_values");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_selector_panel_empty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_selector_panel_empty")]
        public string Igx_grid_pivot_selector_panel_empty {
			// selector_panel_empty is separate from pivot_empty_message.
			get { return this._igx_grid_pivot_selector_panel_empty; }
			set { 
				this._igx_grid_pivot_selector_panel_empty = value;
				MarkDirty("Igx_grid_pivot_selector_panel_empty");
			}
		}
	
		/// <summary>
        /// igx_grid_required_validation_error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_required_validation_error")]
        public string Igx_grid_required_validation_error {
			// required_validation_error opens the validation group. Like every property here, it
			// only stores text and performs no validation itself.
			get { return this._igx_grid_required_validation_error; }
			set { 
				this._igx_grid_required_validation_error = value;
				MarkDirty("Igx_grid_required_validation_error");
			}
		}
	
		/// <summary>
        /// igx_grid_min_validation_error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_min_validation_error")]
        public string Igx_grid_min_validation_error {
			// min_validation_error is separate from min_length_validation_error.
			get { return this._igx_grid_min_validation_error; }
			set { 
				this._igx_grid_min_validation_error = value;
				MarkDirty("Igx_grid_min_validation_error");
			}
		}
	
		/// <summary>
        /// igx_grid_max_validation_error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_max_validation_error")]
        public string Igx_grid_max_validation_error {
			// max_validation_error is separate from max_length_validation_error.
			get { return this._igx_grid_max_validation_error; }
			set { 
				this._igx_grid_max_validation_error = value;
				MarkDirty("Igx_grid_max_validation_error");
			}
		}
	
		/// <summary>
        /// igx_grid_min_length_validation_error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_min_length_validation_error")]
        public string Igx_grid_min_length_validation_error {
			// min_length_validation_error holds its own value.
			get { return this._igx_grid_min_length_validation_error; }
			set { 
				this._igx_grid_min_length_validation_error = value;
				MarkDirty("Igx_grid_min_length_validation_error");
			}
		}
	
		/// <summary>
        /// igx_grid_max_length_validation_error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_max_length_validation_error")]
        public string Igx_grid_max_length_validation_error {
			// max_length_validation_error, stored as given.
			get { return this._igx_grid_max_length_validation_error; }
			set { 
				this._igx_grid_max_length_validation_error = value;
				MarkDirty("Igx_grid_max_length_validation_error");
			}
		}
	
		/// <summary>
        /// igx_grid_email_validation_error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_email_validation_error")]
        public string Igx_grid_email_validation_error {
			// email_validation_error reads null until set.
			get { return this._igx_grid_email_validation_error; }
			set { 
				this._igx_grid_email_validation_error = value;
				MarkDirty("Igx_grid_email_validation_error");
			}
		}
	
		/// <summary>
        /// igx_grid_pattern_validation_error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pattern_validation_error")]
        public string Igx_grid_pattern_validation_error {
			// pattern_validation_error is the last validation string.
			get { return this._igx_grid_pattern_validation_error; }
			set { 
				this._igx_grid_pattern_validation_error = value;
				MarkDirty("Igx_grid_pattern_validation_error");
			}
		}
	
		/// <summary>
        /// igx_grid_pivot_no_aggregator.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("igx_grid_pivot_no_aggregator")]
        public string Igx_grid_pivot_no_aggregator {
			// pivot_no_aggregator is the last property, declared after the validation group rather
			// than with the pivot properties. It follows the same store-then-MarkDirty pattern.
			get { return this._igx_grid_pivot_no_aggregator; }
			set { 
				this._igx_grid_pivot_no_aggregator = value;
				// The literal "Igx_grid_pivot_no_aggregator" must match the property name, just
				// like every other setter in this class.
				MarkDirty("Igx_grid_pivot_no_aggregator");
			}
		}
	}
}
