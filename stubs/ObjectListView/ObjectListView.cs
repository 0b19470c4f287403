// STAND-IN for the ObjectListView library (namespace BrightIdeasSoftware), which cannot be had here.
// Written from this program's callers only: a ListView whose rows are model objects, each column
// showing the model's public field or property named by its AspectName, and check boxes that write
// their bool back into the stored model.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public bool CheckBoxes { get; set; }
        public bool IsEditable { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public bool FillsFreeSpace { get; set; }
        public bool AutoCompleteEditor { get; set; }
        public HorizontalAlignment HeaderTextAlign { get; set; }
    }

    public class FormatRowEventArgs : EventArgs
    {
        public object Model { get; internal set; }
        public ListViewItem Item { get; internal set; }
    }

    public class CellClickEventArgs : EventArgs
    {
        public OLVColumn Column { get; internal set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        private readonly List<object> models = new List<object>();

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public string CheckedAspectName { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }
        public bool HasCollapsibleGroups { get; set; }
        public bool SelectAllOnControlA { get; set; }
        /// <summary>
        /// These options are only stored in this stub and change nothing, while ObjectListView acts
        /// on each of them.
        /// </summary>
        public bool SelectColumnsMenuStaysOpen { get; set; }
        public bool SelectColumnsOnRightClick { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool ShowSortIndicators { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public bool UseTranslucentSelection { get; set; }

        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<CellClickEventArgs> CellClick;

        public void BeginInit() { }
        public void EndInit() { }

        public void AddObject(object model)
        {
            models.Add(model);
            ListViewItem item = new ListViewItem();
            fillItem(item, model);
            Items.Add(item);
        }

        public void ClearObjects()
        {
            models.Clear();
            Items.Clear();
        }

        public object GetModelObject(int index)
        {
            return index >= 0 && index < models.Count ? models[index] : null;
        }

        public object SelectedObject
        {
            get { return SelectedIndices.Count > 0 ? GetModelObject(SelectedIndices[0]) : null; }
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            object model = GetModelObject(e.Item.Index);
            if (model != null && !String.IsNullOrEmpty(CheckedAspectName) && (bool)getAspect(model, CheckedAspectName) != e.Item.Checked)
            {
                setAspect(model, CheckedAspectName, e.Item.Checked);
                fillItem(e.Item, model);
            }
            base.OnItemChecked(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            ListViewHitTestInfo hit = HitTest(e.Location);
            OLVColumn column = null;
            if (hit.Item != null && hit.SubItem != null)
            {
                column = Columns[hit.Item.SubItems.IndexOf(hit.SubItem)] as OLVColumn;
                object model = GetModelObject(hit.Item.Index);
                if (column != null && column.CheckBoxes && column.IsEditable && UseSubItemCheckBoxes && model != null)
                {
                    setAspect(model, column.AspectName, !(bool)getAspect(model, column.AspectName));
                    fillItem(hit.Item, model);
                }
            }
            base.OnMouseClick(e);
            CellClick?.Invoke(this, new CellClickEventArgs { Column = column });
        }

        /// <summary>
        /// Shows the model's values in the row, its check state, then lets FormatRow style it.
        /// </summary>
        private void fillItem(ListViewItem item, object model)
        {
            item.SubItems.Clear();
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                object value = column == null || String.IsNullOrEmpty(column.AspectName) ? null : getAspect(model, column.AspectName);
                string text = value is bool ? ((bool)value ? "[x]" : "[ ]") : Convert.ToString(value);
                if (i == 0)
                    item.Text = text;
                else
                    item.SubItems.Add(text);
            }
            if (CheckBoxes && !String.IsNullOrEmpty(CheckedAspectName))
                item.Checked = (bool)getAspect(model, CheckedAspectName);
            FormatRow?.Invoke(this, new FormatRowEventArgs { Model = model, Item = item });
        }

        /// <summary>
        /// Only a public field or property named by the whole AspectName is read in this stub;
        /// ObjectListView also follows dotted names such as a.b through nested members.
        /// </summary>
        private static object getAspect(object model, string name)
        {
            FieldInfo field = model.GetType().GetField(name);
            return field != null ? field.GetValue(model) : model.GetType().GetProperty(name)?.GetValue(model, null);
        }

        // The model is the stored object (a boxed struct is changed inside its box).
        private static void setAspect(object model, string name, object value)
        {
            FieldInfo field = model.GetType().GetField(name);
            if (field != null)
                field.SetValue(model, value);
            else
                model.GetType().GetProperty(name)?.SetValue(model, value, null);
        }
    }
}
