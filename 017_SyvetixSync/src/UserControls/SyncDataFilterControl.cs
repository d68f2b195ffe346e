/*
 * Builds one filter row: a drop-down of field names taken from the dictionary's keys, and a
 * multi-select list refilled with the chosen key's allowed values whenever the key changes. The
 * restoring constructor runs after the basic one has filled the drop-down, and the host reads
 * SelectedKey and SelectedValues back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Syvetix.Sync.UserControls
{
    public partial class SyncDataFilterControl : UserControl
    {
        public String SelectedKey
        {
            get
            {
                if (FilterKeys.SelectedIndex >= 0 && FilterKeys.SelectedItem is String)
                {
                    return (FilterKeys.SelectedItem as String);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds a new list on every read, so changing the returned list does not change the
        /// selection.
        /// </summary>
        public List<String> SelectedValues
        {
            get
            {
                var list = new List<string>();
                foreach (var item in FilterValues.SelectedItems)
                    if (item is String)
                        list.Add(item as String);

                return list;
            }
        }

        private Dictionary<String, List<String>> FilterOptions { get; set; }

        public SyncDataFilterControl(Dictionary<String, List<String>> filterOptions)
        {
            InitializeComponent();

            FilterOptions = filterOptions;

            FilterKeys.Items.AddRange(FilterOptions.Select(s => s.Key).ToArray());
            // This raises SelectedIndexChanged, which fills FilterValues with the first key's
            // values; an empty dictionary makes this assignment throw.
            FilterKeys.SelectedIndex = 0;
        }

        public SyncDataFilterControl(Dictionary<String, List<String>> filterOptions, String selectedKey, List<String> selectedValues)
            : this(filterOptions)
        {
            // Matches the saved key ignoring case, so "region" restores "Region"; with no match
            // the row falls back to the first key.
            var matchedKey = FilterOptions.Select(s => s.Key).FirstOrDefault(s => String.Equals(selectedKey, s, StringComparison.OrdinalIgnoreCase));
            if (String.IsNullOrWhiteSpace(matchedKey))
            {
                FilterKeys.SelectedIndex = 0;
            }
            else
            {
                FilterKeys.SelectedItem = matchedKey;
            }

            // Setting the key above has already refilled FilterValues, so this loop selects only
            // the restored values and clears the rest.
            for (var i = 0; i < FilterValues.Items.Count; ++i)
            {
                var item = FilterValues.Items[i];
                var selected = false;
                if (item is string && selectedValues.Contains((string)item, StringComparer.OrdinalIgnoreCase))
                {
                    selected = true;
                }
                FilterValues.SetSelected(i, selected);
            }
        }

        private void FilterKeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FilterKeys.SelectedItem != null && FilterKeys.SelectedItem is String)
            {
                var item = FilterKeys.SelectedItem as String;
                FilterValues.Items.Clear();
                // The key always comes from FilterOptions itself, so this lookup finds it.
                FilterValues.Items.AddRange(FilterOptions[item].ToArray());
            }
        }

        /// <summary>
        /// Handlers attach straight to the link's Click, so the sender they receive is the link
        /// label, not this control.
        /// </summary>
        public event EventHandler RemoveClick
        {
            add { this.lnkRemove.Click += value; }
            remove { this.lnkRemove.Click -= value; }
        }
    }
}
