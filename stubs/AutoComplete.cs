// Stand-in for the Syncfusion Essential Tools AutoComplete component (Syncfusion.Windows.Forms.Tools),
// which no registry serves. Its columns are the public properties of the DataSource items, in declaration
// order. SetAutoComplete makes the text box suggest the values of the matching columns (WinForms'
// AutoCompleteCustomSource); when the text is such a value and the user confirms it (Enter or leaving the
// box), AutoCompleteItemSelected fires with that item's values in column order. Fonts and themes draw nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum AutoCompleteModes { SuggestAppend = AutoCompleteMode.SuggestAppend }

    public enum AutoCompleteStyle { Default }

    public class AutoCompleteColumn
    {
        internal AutoCompleteColumn(PropertyInfo property) { Property = property; }
        internal PropertyInfo Property { get; }
        public bool MatchingColumn { get; set; }
    }

    public class AutoCompleteItemEventArgs : EventArgs
    {
        internal AutoCompleteItemEventArgs(object[] itemArray) { ItemArray = itemArray; }
        public object[] ItemArray { get; }
    }

    public delegate void AutoCompleteItemEventHandler(object sender, AutoCompleteItemEventArgs args);

    public class AutoComplete : Component, ISupportInitialize
    {
        // Set once the typed text is reported, so Enter followed by leaving the box reports it once.
        private bool confirmed;

        public AutoComplete(IContainer container) { container.Add(this); }

        public object DataSource { get; set; }
        public List<AutoCompleteColumn> Columns { get; } = new List<AutoCompleteColumn>();
        public Font HeaderFont { get; set; }
        public Font ItemFont { get; set; }
        public Color MetroColor { get; set; }
        public Form ParentForm { get; set; }
        public AutoCompleteStyle Style { get; set; }
        public string ThemeName { get; set; }

        public event AutoCompleteItemEventHandler AutoCompleteItemSelected;

        public void RefreshColumns()
        {
            Columns.Clear();
            foreach (PropertyInfo property in ListBindingHelper.GetListItemType(DataSource).GetProperties())
                Columns.Add(new AutoCompleteColumn(property));
        }

        public void SetAutoComplete(TextBox textBox, AutoCompleteModes mode)
        {
            var values = new AutoCompleteStringCollection();
            values.AddRange(Items().SelectMany(MatchingValues).Distinct().ToArray());
            textBox.AutoCompleteCustomSource = values;
            textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBox.AutoCompleteMode = (AutoCompleteMode)mode;
            textBox.TextChanged += (sender, e) => confirmed = false;
            textBox.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) Confirm(textBox.Text); };
            textBox.Leave += (sender, e) => Confirm(textBox.Text);
        }

        public void BeginInit() { }
        public void EndInit() { }

        private IEnumerable<object> Items()
        {
            return ((IEnumerable)DataSource ?? new object[0]).Cast<object>();
        }

        private IEnumerable<string> MatchingValues(object item)
        {
            return Columns.Where(c => c.MatchingColumn).Select(c => Convert.ToString(c.Property.GetValue(item)));
        }

        private void Confirm(string text)
        {
            if (confirmed)
                return;
            object item = Items().FirstOrDefault(i => MatchingValues(i).Contains(text));
            if (item == null)
                return;
            confirmed = true;
            object[] itemArray = Columns.Select(c => c.Property.GetValue(item)).ToArray();
            AutoCompleteItemSelected?.Invoke(this, new AutoCompleteItemEventArgs(itemArray));
        }
    }
}
