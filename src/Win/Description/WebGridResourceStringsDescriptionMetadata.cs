/*
 * Builds a shared dictionary that maps WebGridResourceStrings keys to type tags, and hands it to a
 * TypeDescriptionContext together with a factory for WebGridResourceStringsDescription. Register
 * is the entry point. It first runs EnsureMetadata, which fills the static dictionary on first
 * use, then asks the context whether it already has that dictionary, and calls MarkSeen only when
 * it does not. Register then records the constructor and the dictionary under the name
 * "WebGridResourceStrings". Other metadata classes register the exported types their entries refer
 * to; this one registers none, because every entry is a String or Boolean tag.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridResourceStringsDescriptionMetadata {
        /// <summary>
        /// Built on the first call and null until then. After that, the same instance is handed to
        /// every context passed to Register.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Must run before anything reads _metadata; Register depends on it so the dictionary
        /// passed to context.Register is never null. The second half works per context: if the
        /// context already reports this dictionary, the method returns early, and only otherwise is
        /// MarkSeen reached.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                // Runs only on the first call. Later calls reuse the filled dictionary unchanged,
                // so the key set is fixed from then on.
                FillMetadata(_metadata);
            }

            // The dictionary instance itself is what is passed, so every Register call for this
            // type presents the same object to the context.
            if (context.HasMetadata(_metadata)) {
                return;
            }

            // Reached only when HasMetadata returned false. There is nothing further to register
            // after marking, because none of this type's entries name another exported type.
            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// Writes through the indexer, so a key that is already present is overwritten instead of
        /// throwing. It is internal so other metadata classes can reuse a fill method, as
        /// WebGridRowDescriptionMetadata does with WebRowDirectiveDescriptionMetadata.FillMetadata.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Keys starting with two underscores describe the type as a whole. Each value is a
            // tag, optionally followed by a colon and a payload; for example,
            // "String:GridResourceStrings" is the tag String with the payload GridResourceStrings.
            metadata["__qualifiedNameTS"] = "String:GridResourceStrings";
            metadata["__packageNameWC"] = "String:grids";
            // A value with no colon, such as this Boolean, is a bare tag with no payload.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Every remaining key is mapped to the bare tag String. Keys must be spelled exactly,
            // and a repeated key would silently keep only the later assignment.
            metadata["Igx_grid_groupByArea_message"] = "String";
            metadata["Igx_grid_groupByArea_select_message"] = "String";
            metadata["Igx_grid_groupByArea_deselect_message"] = "String";
            metadata["Igx_grid_emptyFilteredGrid_message"] = "String";
            metadata["Igx_grid_emptyGrid_message"] = "String";
            metadata["Igx_grid_filter"] = "String";
            metadata["Igx_grid_filter_row_close"] = "String";
            metadata["Igx_grid_filter_row_reset"] = "String";
            metadata["Igx_grid_filter_row_placeholder"] = "String";
            metadata["Igx_grid_filter_row_boolean_placeholder"] = "String";
            metadata["Igx_grid_filter_row_date_placeholder"] = "String";
            metadata["Igx_grid_filter_row_time_placeholder"] = "String";
            metadata["Igx_grid_filter_operator_and"] = "String";
            metadata["Igx_grid_complex_filter"] = "String";
            metadata["Igx_grid_filter_operator_or"] = "String";
            metadata["Igx_grid_filter_contains"] = "String";
            metadata["Igx_grid_filter_doesNotContain"] = "String";
            metadata["Igx_grid_filter_startsWith"] = "String";
            metadata["Igx_grid_filter_endsWith"] = "String";
            metadata["Igx_grid_filter_equals"] = "String";
            metadata["Igx_grid_filter_doesNotEqual"] = "String";
            metadata["Igx_grid_filter_empty"] = "String";
            metadata["Igx_grid_filter_notEmpty"] = "String";
            metadata["Igx_grid_filter_null"] = "String";
            metadata["Igx_grid_filter_notNull"] = "String";
            metadata["Igx_grid_filter_before"] = "String";
            metadata["Igx_grid_filter_after"] = "String";
            metadata["Igx_grid_filter_at"] = "String";
            metadata["Igx_grid_filter_not_at"] = "String";
            metadata["Igx_grid_filter_at_before"] = "String";
            metadata["Igx_grid_filter_at_after"] = "String";
            metadata["Igx_grid_filter_today"] = "String";
            metadata["Igx_grid_filter_yesterday"] = "String";
            metadata["Igx_grid_filter_thisMonth"] = "String";
            metadata["Igx_grid_filter_lastMonth"] = "String";
            metadata["Igx_grid_filter_nextMonth"] = "String";
            metadata["Igx_grid_filter_thisYear"] = "String";
            metadata["Igx_grid_filter_lastYear"] = "String";
            metadata["Igx_grid_filter_nextYear"] = "String";
            metadata["Igx_grid_filter_greaterThan"] = "String";
            metadata["Igx_grid_filter_lessThan"] = "String";
            metadata["Igx_grid_filter_greaterThanOrEqualTo"] = "String";
            metadata["Igx_grid_filter_lessThanOrEqualTo"] = "String";
            metadata["Igx_grid_filter_true"] = "String";
            metadata["Igx_grid_filter_false"] = "String";
            metadata["Igx_grid_filter_all"] = "String";
            metadata["Igx_grid_filter_condition_placeholder"] = "String";
            // Seven Igx_grid_summary_ keys follow, from count through latest.
            metadata["Igx_grid_summary_count"] = "String";
            metadata["Igx_grid_summary_min"] = "String";
            metadata["Igx_grid_summary_max"] = "String";
            metadata["Igx_grid_summary_sum"] = "String";
            metadata["Igx_grid_summary_average"] = "String";
            metadata["Igx_grid_summary_earliest"] = "String";
            metadata["Igx_grid_summary_latest"] = "String";
            // The Igx_grid_excel_ keys run through Igx_grid_excel_no_matches. Four of them come in
            // pairs whose second key adds the suffix _short, and each key in a pair is a separate
            // String entry.
            metadata["Igx_grid_excel_filter_moving_left"] = "String";
            metadata["Igx_grid_excel_filter_moving_left_short"] = "String";
            metadata["Igx_grid_excel_filter_moving_right"] = "String";
            metadata["Igx_grid_excel_filter_moving_right_short"] = "String";
            metadata["Igx_grid_excel_filter_moving_header"] = "String";
            metadata["Igx_grid_excel_filter_sorting_asc"] = "String";
            metadata["Igx_grid_excel_filter_sorting_asc_short"] = "String";
            metadata["Igx_grid_excel_filter_sorting_desc"] = "String";
            metadata["Igx_grid_excel_filter_sorting_desc_short"] = "String";
            metadata["Igx_grid_excel_filter_sorting_header"] = "String";
            metadata["Igx_grid_excel_filter_clear"] = "String";
            metadata["Igx_grid_excel_custom_dialog_add"] = "String";
            metadata["Igx_grid_excel_custom_dialog_clear"] = "String";
            metadata["Igx_grid_excel_custom_dialog_header"] = "String";
            metadata["Igx_grid_excel_cancel"] = "String";
            metadata["Igx_grid_excel_apply"] = "String";
            metadata["Igx_grid_excel_search_placeholder"] = "String";
            metadata["Igx_grid_excel_select_all"] = "String";
            metadata["Igx_grid_excel_select_all_search_results"] = "String";
            metadata["Igx_grid_excel_add_to_filter"] = "String";
            metadata["Igx_grid_excel_blanks"] = "String";
            metadata["Igx_grid_excel_hide"] = "String";
            metadata["Igx_grid_excel_show"] = "String";
            metadata["Igx_grid_excel_pin"] = "String";
            metadata["Igx_grid_excel_unpin"] = "String";
            metadata["Igx_grid_excel_select"] = "String";
            metadata["Igx_grid_excel_deselect"] = "String";
            metadata["Igx_grid_excel_text_filter"] = "String";
            metadata["Igx_grid_excel_number_filter"] = "String";
            metadata["Igx_grid_excel_date_filter"] = "String";
            metadata["Igx_grid_excel_boolean_filter"] = "String";
            metadata["Igx_grid_excel_currency_filter"] = "String";
            metadata["Igx_grid_excel_custom_filter"] = "String";
            metadata["Igx_grid_excel_no_matches"] = "String";
            // Fifteen Igx_grid_advanced_filter_ keys follow.
            metadata["Igx_grid_advanced_filter_title"] = "String";
            metadata["Igx_grid_advanced_filter_and_group"] = "String";
            metadata["Igx_grid_advanced_filter_or_group"] = "String";
            metadata["Igx_grid_advanced_filter_end_group"] = "String";
            metadata["Igx_grid_advanced_filter_create_and_group"] = "String";
            metadata["Igx_grid_advanced_filter_create_or_group"] = "String";
            metadata["Igx_grid_advanced_filter_and_label"] = "String";
            metadata["Igx_grid_advanced_filter_or_label"] = "String";
            metadata["Igx_grid_advanced_filter_add_condition"] = "String";
            metadata["Igx_grid_advanced_filter_ungroup"] = "String";
            metadata["Igx_grid_advanced_filter_delete"] = "String";
            metadata["Igx_grid_advanced_filter_delete_filters"] = "String";
            metadata["Igx_grid_advanced_filter_initial_text"] = "String";
            metadata["Igx_grid_advanced_filter_column_placeholder"] = "String";
            metadata["Igx_grid_advanced_filter_value_placeholder"] = "String";
            metadata["Igx_grid_pinned_row_indicator"] = "String";
            metadata["Igx_grid_hiding_check_all_label"] = "String";
            metadata["Igx_grid_hiding_uncheck_all_label"] = "String";
            metadata["Igx_grid_pinning_check_all_label"] = "String";
            metadata["Igx_grid_pinning_uncheck_all_label"] = "String";
            metadata["Igx_grid_row_edit_btn_done"] = "String";
            metadata["Igx_grid_row_edit_btn_cancel"] = "String";
            metadata["Igx_grid_toolbar_actions_filter_prompt"] = "String";
            metadata["Igx_grid_toolbar_pinning_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_hiding_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_pinning_title"] = "String";
            metadata["Igx_grid_toolbar_hiding_title"] = "String";
            metadata["Igx_grid_toolbar_advanced_filtering_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_advanced_filtering_button_label"] = "String";
            metadata["Igx_grid_toolbar_exporter_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_exporter_button_label"] = "String";
            metadata["Igx_grid_toolbar_exporter_excel_entry_text"] = "String";
            metadata["Igx_grid_toolbar_exporter_csv_entry_text"] = "String";
            metadata["Igx_grid_snackbar_addrow_label"] = "String";
            metadata["Igx_grid_snackbar_addrow_actiontext"] = "String";
            metadata["Igx_grid_actions_edit_label"] = "String";
            metadata["Igx_grid_actions_add_label"] = "String";
            // Igx_grid_add_row_label sits among the Igx_grid_actions_ keys but lacks the actions_
            // part. Renaming it to match its neighbours would change the entry.
            metadata["Igx_grid_add_row_label"] = "String";
            metadata["Igx_grid_actions_add_child_label"] = "String";
            metadata["Igx_grid_actions_delete_label"] = "String";
            metadata["Igx_grid_actions_pin_label"] = "String";
            metadata["Igx_grid_actions_unpin_label"] = "String";
            metadata["Igx_grid_actions_jumpUp_label"] = "String";
            metadata["Igx_grid_actions_jumpDown_label"] = "String";
            // The Igx_grid_pivot_ keys run from here through Igx_grid_pivot_selector_panel_empty.
            // One more, Igx_grid_pivot_no_aggregator, is added last, after the validation keys.
            metadata["Igx_grid_pivot_date_dimension_total"] = "String";
            metadata["Igx_grid_pivot_aggregate_count"] = "String";
            metadata["Igx_grid_pivot_aggregate_min"] = "String";
            metadata["Igx_grid_pivot_aggregate_max"] = "String";
            metadata["Igx_grid_pivot_aggregate_sum"] = "String";
            metadata["Igx_grid_pivot_aggregate_avg"] = "String";
            metadata["Igx_grid_pivot_aggregate_date_latest"] = "String";
            metadata["Igx_grid_pivot_aggregate_date_earliest"] = "String";
            metadata["Igx_grid_pivot_aggregate_time_latest"] = "String";
            metadata["Igx_grid_pivot_aggregate_time_earliest"] = "String";
            metadata["Igx_grid_pivot_empty_row_drop_area"] = "String";
            metadata["Igx_grid_pivot_empty_column_drop_area"] = "String";
            metadata["Igx_grid_pivot_empty_filter_drop_area"] = "String";
            metadata["Igx_grid_pivot_empty_value_drop_area"] = "String";
            metadata["Igx_grid_pivot_row_drop_chip"] = "String";
            metadata["Igx_grid_pivot_column_drop_chip"] = "String";
            metadata["Igx_grid_pivot_filter_drop_chip"] = "String";
            metadata["Igx_grid_pivot_value_drop_chip"] = "String";
            metadata["Igx_grid_pivot_empty_message"] = "String";
            metadata["Igx_grid_pivot_selector_filters"] = "String";
            metadata["Igx_grid_pivot_selector_rows"] = "String";
            metadata["Igx_grid_pivot_selector_columns"] = "String";
            metadata["Igx_grid_pivot_selector_values"] = "String";
            metadata["Igx_grid_pivot_selector_panel_empty"] = "String";
            // Seven keys ending in _validation_error follow.
            metadata["Igx_grid_required_validation_error"] = "String";
            metadata["Igx_grid_min_validation_error"] = "String";
            metadata["Igx_grid_max_validation_error"] = "String";
            metadata["Igx_grid_min_length_validation_error"] = "String";
            metadata["Igx_grid_max_length_validation_error"] = "String";
            metadata["Igx_grid_email_validation_error"] = "String";
            metadata["Igx_grid_pattern_validation_error"] = "String";
            // Because this is an indexer write, where it sits in the list does not change the
            // resulting key set.
            metadata["Igx_grid_pivot_no_aggregator"] = "String";
        }

        /// <summary>
        /// The order matters: EnsureMetadata runs first so _metadata is non-null, then the
        /// constructor is registered, then the dictionary. Calling Register again with the same
        /// context repeats both registrations, because only the MarkSeen step inside EnsureMetadata
        /// is guarded.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			// The factory is a lambda, so a new WebGridResourceStringsDescription is created each
			// time the context invokes it, not once here.
			context.RegisterDescriptionConstructor(
				"WebGridResourceStrings",
				() => new WebGridResourceStringsDescription()
			);

            // Uses the same literal, WebGridResourceStrings, as RegisterDescriptionConstructor.
            // Changing one without the other leaves the factory and the dictionary under different
            // names.
            context.Register("WebGridResourceStrings", _metadata);
        }
    }
}
