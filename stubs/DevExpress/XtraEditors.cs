// Stand-in for the DevExpress editors, which no registry here serves: plain Windows Forms
// controls under the names that the sales report form uses, with only the members it calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    /// <summary>
    /// Shows the descriptions of the checked items; a click opens a list of check boxes, one per
    /// row of Properties.DataSource.
    /// </summary>
    public class CheckedComboBoxEdit : TextBox
    {
        private readonly List<object> lstSecili = new List<object>();

        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            Properties = new RepositoryItemCheckedComboBoxEdit(this);
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; }

        internal bool IsChecked(object value) => lstSecili.Contains(value);

        /// <summary>Checks exactly the items whose values stand in the text, split by SeparatorChar.</summary>
        public void SetEditValue(object value)
        {
            var arrKodlar = Convert.ToString(value).Split(Properties.SeparatorChar);
            lstSecili.Clear();
            lstSecili.AddRange(Properties.GetItems().Select(x => x.Value).Where(x => arrKodlar.Contains(Convert.ToString(x))));
            MetniGuncelle();
        }

        private void MetniGuncelle() =>
            Text = string.Join(Properties.SeparatorChar + " ", Properties.GetItems().Where(x => x.Checked).Select(x => x.Description));

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var lstKutu = new CheckedListBox { CheckOnClick = true, Width = Width, Height = 150 };
            foreach (var item in Properties.GetItems())
                lstKutu.Items.Add(item, item.Checked);
            lstKutu.ItemCheck += (s, a) =>
            {
                var objDeger = ((CheckedListBoxItem)lstKutu.Items[a.Index]).Value;
                lstSecili.Remove(objDeger);
                if (a.NewValue == CheckState.Checked)
                    lstSecili.Add(objDeger);
                MetniGuncelle();
            };
            new ToolStripDropDown { Items = { new ToolStripControlHost(lstKutu) } }.Show(this, 0, Height);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : ISupportInitialize
    {
        private readonly CheckedComboBoxEdit chkSahip;

        internal RepositoryItemCheckedComboBoxEdit(CheckedComboBoxEdit chkSahip) { this.chkSahip = chkSahip; }

        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public char SeparatorChar { get; set; } = ',';
        /// <summary>
        /// This is stored only: the stub shows no select-all item, whereas the DevExpress editor
        /// adds one with this caption to its drop-down.
        /// </summary>
        public string SelectAllItemCaption { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>One item per row of the DataSource table, in its order.</summary>
        public CheckedListBoxItemCollection GetItems()
        {
            var items = new CheckedListBoxItemCollection();
            if (DataSource is DataTable dt)
                foreach (DataRow row in dt.Rows)
                    items.Add(new CheckedListBoxItem(row[ValueMember], Convert.ToString(row[DisplayMember]), chkSahip.IsChecked(row[ValueMember])));
            return items;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored and Buttons is never drawn; the DevExpress EditorButton keeps the
        /// kind as its Kind, and the editor shows the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, bool isChecked)
        {
            Value = value;
            Description = description;
            Checked = isChecked;
        }

        public object Value { get; }
        public string Description { get; }
        public bool Checked { get; }

        public override string ToString() => Description;
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        /// <summary>The values of the checked items, in list order.</summary>
        public List<object> GetCheckedValues() => this.Where(x => x.Checked).Select(x => x.Value).ToList();
    }
}
