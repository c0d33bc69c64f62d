// Stand-in for DevExpress.XtraEditors: editors with EditValue and their events, built on
// WinForms controls. Only the members the plug-in uses; design-only settings are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close, Plus, Minus, DropDown }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        // (kind, caption, width, enabled, visible, ...) as the designer writes it.
        public EditorButton(ButtonPredefines kind, params object[] rest)
        {
            Kind = kind;
            // The width passed as rest[1] and any arguments after the fourth are ignored in this
            // stub; DevExpress uses the width to size the button.
            if (rest.Length > 0) Caption = rest[0] as string ?? "";
            if (rest.Length > 2) Enabled = (bool)rest[2];
            if (rest.Length > 3) Visible = (bool)rest[3];
        }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public EditorButton Button { get; }
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public object OldValue { get; }
        public object NewValue { get; set; }
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class LookUpColumnInfo
    {
        public string FieldName { get; set; }
        public int Width { get; set; }
        public string Caption { get; set; }
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, int width = 0, string caption = null) { FieldName = fieldName; Width = width; Caption = caption ?? fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, 0, caption) { }
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }
    public class ComboBoxItemCollection : List<object> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx, Regular, Simple, DateTime, DateTimeAdvancingCaret, Custom }
    /// <summary>
    /// Mask settings are only stored in this stub and never applied to typing or display, unlike
    /// DevExpress text editors, which enforce the mask.
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public void BeginInit() { }
        public void EndInit() { }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        // Text shown for a value in a grid cell.
        public virtual string GetDisplayText(object value) { return DisplayFormat.Format(value); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton b) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b)); }
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton()); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public int PopupWidth { get; set; }
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource;
        internal event Action DataSourceChanged;
        // A new list shows the editor's value again.
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataSourceChanged?.Invoke(); }
        }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public bool ShowHeader { get; set; } = true;
        public bool AutoWidth { get; set; }
        /// <summary>
        /// Columns, ShowHeader, AutoWidth and PopupWidth are kept but unused in this stub, where
        /// the drop-down lists only the DisplayMember text of each row; DevExpress shows a popup
        /// grid with these columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        internal DataTable Table
        {
            get
            {
                if (DataSource is DataTable t) return t;
                if (DataSource is DataView v) return v.Table;
                return null;
            }
        }

        public DataRow FindRow(object value)
        {
            DataTable t = Table;
            if (t == null || value == null || value is DBNull || !t.Columns.Contains(ValueMember)) return null;
            foreach (DataRow r in t.Rows)
                if (r.RowState != DataRowState.Deleted && Equals(Convert.ToString(r[ValueMember], CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture))) return r;
            return null;
        }

        public override string GetDisplayText(object value)
        {
            DataRow r = FindRow(value);
            if (r != null && r.Table.Columns.Contains(DisplayMember)) return Convert.ToString(r[DisplayMember]);
            return value == null || value is DBNull ? NullText : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public bool AutoWidth { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class XtraForm : Form { }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
    }

    // Base of the editors: holds EditValue and shows it in an inner WinForms control.
    public class BaseEdit : Control, ISupportInitialize
    {
        protected RepositoryItem item;
        protected Control inner;
        object editValue, typed;
        bool showing, typing;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        protected BaseEdit(RepositoryItem item, Control inner)
        {
            this.item = item;
            this.inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Leave += (s, e) => OnLeave(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public RepositoryItem Properties => item;
        public AppearanceObject Appearance => item.Appearance;
        public string ToolTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                ChangingEventArgs e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                item.RaiseEditValueChanging(this, e);
                if (e.Cancel) { ShowValue(); return; }
                editValue = e.NewValue;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                item.RaiseEditValueChanged(this);
            }
        }

        void ShowValue()
        {
            // While the user types, the text stays as typed.
            if (typing && Equals(editValue, typed)) return;
            showing = true;
            try { Display(editValue); }
            finally { showing = false; }
        }

        // Puts the value into the inner control.
        protected virtual void Display(object value) { inner.Text = Convert.ToString(value); }

        // Called by the inner control when the user changes it.
        protected void UserChanged(object value)
        {
            if (showing) return;
            typing = true;
            typed = value;
            try { EditValue = value; }
            finally { typing = false; }
        }

        public override string Text
        {
            get { return inner.Text; }
            set { EditValue = value; }
        }

        public new bool Focus() { return inner.Focus(); }
        public new void Select() { inner.Select(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }
        protected TextEdit(RepositoryItem item, Control inner) : base(item, inner)
        {
            if (inner is TextBox tb)
            {
                tb.TextChanged += (s, e) => UserChanged(ParseText(tb.Text));
                tb.ReadOnly = item.ReadOnly;
            }
        }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)item;
        protected virtual object ParseText(string text) { return text; }
        protected override void Display(object value) { inner.Text = item.EditFormat.Format(value); }
        public void SelectAll() { (inner as TextBox)?.SelectAll(); }
        public void Select(int start, int length) { (inner as TextBox)?.Select(start, length); }
        public bool IsEditorActive => inner.Focused;
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // ReadOnly is copied to the inner TextBox only here and in the constructor, so
            // changing Properties.ReadOnly after the control is created has no effect in this
            // stub, unlike DevExpress, which applies it at once.
            if (inner is TextBox tb) tb.ReadOnly = item.ReadOnly;
        }
    }

    public class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;
        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new TextBox()) { }
        protected ButtonEdit(RepositoryItem item, Control inner) : base(item, inner) { }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)item;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || b.Kind == ButtonPredefines.Combo) continue;
                EditorButton eb = b;
                Button btn = new Button { Text = b.Kind == ButtonPredefines.Delete ? "x" : b.Caption != "" ? b.Caption : "...", Dock = DockStyle.Right, Width = 22, Enabled = b.Enabled };
                btn.Click += (s, e) => PerformClick(eb);
                Controls.Add(btn);
            }
        }

        // Raises ButtonClick as a click on that button does.
        public void PerformClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, button);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected PopupBaseEdit(RepositoryItem item, Control inner) : base(item, inner) { }
        public bool IsPopupOpen => inner is ComboBox cb && cb.DroppedDown;
        /// <summary>
        /// For editors whose inner control is not a ComboBox, such as DateEdit with its
        /// DateTimePicker, ShowPopup and ClosePopup do nothing in this stub, while DevExpress opens
        /// or closes the calendar.
        /// </summary>
        public void ShowPopup() { if (inner is ComboBox cb) cb.DroppedDown = true; }
        public void ClosePopup() { if (inner is ComboBox cb) cb.DroppedDown = false; }
    }

    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() : base(new RepositoryItemCalcEdit(), new TextBox()) { EditValue = 0m; }
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)item;
        protected override object ParseText(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }
        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit(), new DateTimePicker())
        {
            DateTimePicker p = (DateTimePicker)inner;
            p.ValueChanged += (s, e) => UserChanged(p.Value);
        }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)item;
        protected override void Display(object value)
        {
            // A null or out-of-range value leaves the picker showing its previous date in this
            // stub; DevExpress DateEdit shows empty text for a null value.
            if (value is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) ((DateTimePicker)inner).Value = d;
        }
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public event EventHandler SelectedIndexChanged;
        public ComboBoxEdit() : base(new RepositoryItemComboBox(), new ComboBox())
        {
            ComboBox cb = (ComboBox)inner;
            cb.DropDown += (s, e) => { cb.Items.Clear(); cb.Items.AddRange(Properties.Items.ToArray()); };
            cb.SelectedIndexChanged += (s, e) => { if (cb.SelectedIndex >= 0) SelectedIndex = cb.SelectedIndex; };
            cb.TextChanged += (s, e) => { if (cb.SelectedIndex < 0) UserChanged(cb.Text); };
        }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)item;
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set
            {
                int old = SelectedIndex;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
                if (SelectedIndex != old) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { SelectedIndex = Properties.Items.IndexOf(value); }
        }
    }

    public class LookUpEdit : PopupBaseEdit
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            ComboBox cb = (ComboBox)inner;
            cb.DropDown += (s, e) => Fill(cb);
            Properties.DataSourceChanged += () => Fill(cb);
            cb.SelectionChangeCommitted += (s, e) =>
            {
                DataTable t = Properties.Table;
                if (t != null && cb.SelectedIndex >= 0 && cb.SelectedIndex < t.Rows.Count && t.Columns.Contains(Properties.ValueMember))
                    EditValue = t.Rows[cb.SelectedIndex][Properties.ValueMember];
            };
        }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)item;

        void Fill(ComboBox cb)
        {
            cb.Items.Clear();
            DataTable t = Properties.Table;
            if (t == null) return;
            foreach (DataRow r in t.Rows)
                cb.Items.Add(t.Columns.Contains(Properties.DisplayMember) ? Convert.ToString(r[Properties.DisplayMember]) : Convert.ToString(r[0]));
            cb.SelectedIndex = ItemIndex;
        }

        protected override void Display(object value) { Fill((ComboBox)inner); }

        public object GetColumnValue(string fieldName)
        {
            DataRow r = Properties.FindRow(EditValue);
            return r != null && r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }

        public int ItemIndex
        {
            get { DataRow r = Properties.FindRow(EditValue); return r == null ? -1 : r.Table.Rows.IndexOf(r); }
            set
            {
                DataTable t = Properties.Table;
                EditValue = t != null && value >= 0 && value < t.Rows.Count ? t.Rows[value][Properties.ValueMember] : null;
            }
        }
    }

    public class CheckEdit : BaseEdit
    {
        public event EventHandler CheckedChanged;
        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox())
        {
            CheckBox c = (CheckBox)inner;
            c.CheckedChanged += (s, e) => UserChanged(c.Checked);
            EditValue = false;
            EditValueChanged += (s, e) => CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)item;
        protected override void Display(object value)
        {
            CheckBox c = (CheckBox)inner;
            c.Checked = value is bool b && b;
            c.Text = Properties.Caption;
        }
        public bool Checked
        {
            get { return EditValue is bool b && b; }
            set { EditValue = value; }
        }
    }
}
