/*
 * Adds or edits one line of the stock document given by parent_form.full_id. A product is picked
 * by scanning a barcode or by choosing it in one of two linked pickers (by name or by code), and
 * the form then fills the unit, pack quantity, info and storage place. When the parent form uses
 * series, it also fills series data from a series dialog. Save inserts or updates T_STOCK_LINE and
 * then, if the place was edited, records it through BarcodeReading. Shared fields coordinate these
 * steps: i_ID chooses add or edit mode; b_btnEdit_change stops the pickers and the barcode lookup
 * from re-triggering each other; active_control says where focus returns after a save. In add mode
 * the form stays open for the next scan; in edit mode a successful save closes it with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using PluginInterface;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PluginForms;

namespace Sto_Counting
{
    /// <summary>
    /// Load reads parent_form.full_id and parent_form.bteWarehouse without a null check, so the
    /// caller must set parent_form, and set i_ID for edit mode, before the form is shown.
    /// </summary>
    public class FReadBarcode : PluginInterface.FormPlugin
    {
// -----------      ПЕРЕМЕННЫЕ 

        public FManage parent_form;
        /// <summary>
        /// -1 means add mode; any other value is the ID of the line being edited. After an insert
        /// it briefly holds the new row ID so the parent grid can focus it, then it goes back to
        /// -1.
        /// </summary>
        public int i_ID = -1;
        /// <summary>
        /// Name of the ds table that Load fills, in add mode only, with the product rows of lines
        /// already on this document; barcode and product lookups search it.
        /// </summary>
        string tLines = "T_STOCK_LINE";
        /// <summary>
        /// Control that gets focus after a save in add mode; te_barcode_change also uses it to
        /// decide whether to show the "not found" message.
        /// </summary>
        Control active_control;  // текущий активный контрол
        DataSet ds = new DataSet();
        /// <summary>
        /// Last KeyDown code in the barcode box, read by te_barcode_KeyPress to force digit
        /// characters.
        /// </summary>
        Keys prev;
        /// <summary>
        /// Set by lookUpPlace_EditValueChanged, cleared after te_barcode_change loads a product's
        /// stored place and after BarcodeReading writes successfully.
        /// </summary>
        bool b_place_change;  // место хранения изменено - записать при сохранении
        /// <summary>
        /// Name of the control that last raised Enter; control_Enter compares it with the new
        /// control to detect leaving a picker.
        /// </summary>
        string old_control_name = string.Empty;
        /// <summary>
        /// While false, both connect handlers return at once; each place that clears it sets it
        /// back right after its own assignments.
        /// </summary>
        bool b_btnEdit_change = true;  // защита от повторной обработки при взаимной установке значений кнопэдитов

        private IContainer components = null;
        private PanelControl pnlButtons;
        private LabelControl lblBarcode;
        private SimpleButton btCancel;
        private SimpleButton btOk;
        private TextEdit te_barcode;
        private LabelControl lblSumInPack;
        private CalcEdit ceSumInPack;
        private CalcEdit ceQty;
        private LabelControl lblQty;
        private SimpleButton btNext;
        private LabelControl lblProduct;
        private _btnEdit btnEdit_product;
        private LabelControl lblSeriesDate;
        private DateEdit deSeriesDate;
        private TextEdit seNumber;
        private LabelControl lblSerial;
        private LabelControl lblPackAmt;
        private CalcEdit cePackAmt;
        private LabelControl lblPartner;
        private TextEdit teInfo;
        private LabelControl lblInfo;
        private LabelControl lblPlace;
        private LookUpEdit lookUpPlace;
        private SimpleButton btCalc;
        private LabelControl barcode_on_line;
        private _btnEdit btnEdit_partner;
        public DateEdit deLineDate;
        private LabelControl lblLineDate;
        private SimpleButton btChooseSeries;

// -----------      КОНСТРУКТОР

        public FReadBarcode()
        {
            // Controls are created here, so the event subscriptions below must come after this
            // call.
            InitializeComponent();

            // Each picker's _dbchange goes to a handler that reassigns the other picker's _sSQL.
            btnEdit_product._dbchange += new _btnEdit.dbchange(btnEdit_product__dbchange);
            btnEdit_partner._dbchange += new _btnEdit.dbchange(btnEdit_partner__dbchange);

            // The Save button icon comes from the shared resource manager.
            btOk.Image = (Image)_static.rm.GetObject("btn_ok16");
        }

// -----------      ПРОЦЕДУРЫ

        private void btnEdit_product__topmost()
        {
            // Wired to the _topmost event of both pickers in Load.
            this.TopMost = false;
        }

        private void FReadBarcode_Load(object sender, EventArgs e)
        {
            // Until another input is used, focus returns to the barcode box after each save.
            active_control = te_barcode;

            // Only direct children are hooked, so moving into Save or Cancel is reported as
            // pnlButtons, because those buttons sit inside the panel.
            foreach (Control c in this.Controls)
            {
                c.Enter += new EventHandler(control_Enter);
            }

            // Places are loaded first so lookUpPlace has its data source before edit mode sets its
            // EditValue.
            LoadWarehouse();

            if (i_ID == -1)
            {
                this.Text = "Новая строка";
                deLineDate.EditValue = DateTime.Now;

                // The tLines table gets the product rows joined to this document's existing lines;
                // a barcode can only be matched against these products.
                DBRes.AddParam(new SqlParameter("f_DOCUMENT", SqlDbType.NVarChar, 50)).Value = parent_form.full_id;
                DBRes.Fill(ds, "SELECT p.* FROM dbo.T_STOCK_LINE l INNER JOIN dbo.T_PRODUCT p ON p.f_id = l.f_PRODUCT WHERE l.f_DOCUMENT = @f_DOCUMENT", tLines);

                btnEdit_product._moduleName = "Справочник товаров";
                // In add mode the product list query passes the document id and 'Выбранные'; edit
                // mode passes 'Все' plus the line's own product.
                btnEdit_product._sSQL = "exec GetListFromLinkedControl " + parent_form.full_id + ",N'Выбранные'";
                btnEdit_product._sViewValue = "Остаток";
                btnEdit_product._topmost += new _btnEdit.topmost(btnEdit_product__topmost);

                btnEdit_partner._moduleName = "Справочник товаров";
                // The code picker is given the product picker's table and query, so an f_ID chosen
                // in one is valid in the other.
                btnEdit_partner.SetWithoutLoad(btnEdit_product.ds.Tables[0], btnEdit_product._sSQL);
                btnEdit_partner._sViewValue = "Cклад";
                btnEdit_partner._topmost += new _btnEdit.topmost(btnEdit_product__topmost);

                // The designer makes btOk the AcceptButton; clearing it in add mode lets Enter
                // reach the KeyDown handlers, and ceQty's Enter saves instead.
                this.AcceptButton = null;
            }
            else
            {
                this.Text = "Редактировать строку";

                // All values come from the parent grid's focused row, so the caller must focus the
                // line being edited.
                DataRow row = parent_form.gvLines.GetFocusedDataRow();

                btnEdit_product._moduleName = "Справочник товаров";
                btnEdit_product._sSQL = "exec GetListFromLinkedControl " + parent_form.full_id + ",N'Все'," + row["f_PRODUCT"].ToString();
                btnEdit_product._sViewValue = "Остаток";
                btnEdit_product._topmost += new _btnEdit.topmost(btnEdit_product__topmost);

                btnEdit_partner._moduleName = "Справочник товаров";
                btnEdit_partner.SetWithoutLoad(btnEdit_product.ds.Tables[0], btnEdit_product._sSQL);
                btnEdit_partner._sViewValue = "Cклад";
                btnEdit_partner._topmost += new _btnEdit.topmost(btnEdit_product__topmost);

                // isLoading is cleared only at the end of Load, so the connect handlers ignore
                // these assignments and no barcode lookup runs.
                btnEdit_product._choosed_id = Convert.ToInt32(row["f_PRODUCT"]);
                btnEdit_partner._choosed_id = Convert.ToInt32(row["f_PRODUCT"]);

                te_barcode.EditValue = row["barcode"];
                ceSumInPack.EditValue = row["packqty"];
                barcode_on_line.Text = row["unit"].ToString();
                ceQty.EditValue = row["qty"];
                deLineDate.EditValue = row["DATE_TIME"];
                cePackAmt.EditValue = row["pl_qty"];
                seNumber.EditValue = row["serial"];
                deSeriesDate.EditValue = row["date_time"];
                lookUpPlace.EditValue = row["f_PLACE"];
                teInfo.EditValue = row["info"];

                // Disabling btNext also makes te_barcode_change return at once, which is what
                // blocks lookups in edit mode.
                te_barcode.Properties.ReadOnly = true;
                btNext.Enabled = false;
                btnEdit_product.Properties.ReadOnly = true;
                btnEdit_partner.Properties.ReadOnly = true;
            }

            // btOk_Click checks isEditable again, so Enter in ceQty cannot save either.
            if (!isEditable)
                btOk.Enabled = false;

            isLoading = false;
        }

        /// <summary>
        /// при уходе из справочника товара выбрать серию, если товар ведётся по сериям
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            // The series prompt on leaving a picker applies only when adding a line.
            if (i_ID > -1)  // только при добавлении строки
                return;

            string name = ((Control)sender).Name;

            // Leaving the product picker for any field other than the buttons panel opens the
            // series dialog, if a product is chosen, its batch_num is non-empty and the parent
            // uses series.
            if (old_control_name == "btnEdit_product" &&
                name != "btnEdit_product" && name != "btCancel" && name != "pnlButtons")
            {
                if (btnEdit_product._choosed_id > -1)
                {
                    // Select(...)[0] assumes the chosen id exists in the picker's table.
                    if (btnEdit_product.ds.Tables[0].Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["batch_num"].ToString() != string.Empty &&
                        parent_form.is_use_series)
                        btnEdit_partner_search();
                }
            }

            else if (old_control_name == "btnEdit_partner" &&
                name != "btnEdit_partner" && name != "btCancel" && name != "pnlButtons" &&
                btnEdit_partner._choosed_id > -1)
            {
                if (btnEdit_partner.ds.Tables[0].Select("f_ID=" + btnEdit_partner._choosed_id.ToString())[0]["batch_num"].ToString() != string.Empty &&
                    parent_form.is_use_series)
                    btnEdit_partner_search();
            }

            // Stored after the checks so the next Enter compares against this control.
            old_control_name = name;
        }

        /// <summary>
        /// если в строке серия, то выбор гтд
        /// </summary>
        private void btnEdit_partner_search()
        {
            // Without a chosen product there is no code to search series for.
            if (btnEdit_product._choosed_id == -1)
                return;

            FChooseSeriesNo child = new FChooseSeriesNo();
            child.Conn = this.Conn;
            // The dialog is filtered by the product's f_CODE, the warehouse from the document
            // header and the document date as the end date.
            child.group_num = btnEdit_product.ds.Tables[0].Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["f_CODE"].ToString();
            child.warehouse_id = parent_form.bteWarehouse._choosed_id;
            child.date_end = parent_form.deDate.DateTime;

            if (child.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The three series fields are copied from the dialog's focused row; on cancel they
                // keep their previous values.
                seNumber.EditValue = child.gvSeries.GetFocusedDataRow()["serial"];
                cePackAmt.EditValue = child.gvSeries.GetFocusedDataRow()["pl_qty"];
                deSeriesDate.EditValue = child.gvSeries.GetFocusedDataRow()["date_time"];
            }
            else
            {
                child.Dispose();
                return;
            }

            child.Dispose();
        }

        /// <summary>
        /// синхронизация выбранного товара и поиск его штрихкода
        /// </summary>
        /// <param name="child"></param>
        private void btnEdit_product_connect(object[] child)
        {
            // Returns when the change came from the other picker or from te_barcode_change, which
            // clear the flag while assigning.
            if (!b_btnEdit_change)
                return;

            if (isLoading)
                return;

            // The flag is cleared around the mirror assignment so that, if it raises the other
            // picker's _valuechanged, that handler returns at once.
            b_btnEdit_change = false;

            btnEdit_partner._choosed_id = btnEdit_product._choosed_id;

            b_btnEdit_change = true;

            if (i_ID == -1)
            {
                // tLines exists only in add mode, which is why this block is limited to i_ID ==
                // -1.
                DataRow[] rows = ds.Tables[tLines].Select("f_PRODUCT = " + btnEdit_product._choosed_id.ToString());

                // The product's barcode from the document's lines goes into the box; with no match
                // the box is emptied.
                if (rows.Length != 0)
                    te_barcode.EditValue = rows[0]["barcode"];
                else
                    te_barcode.EditValue = string.Empty;

                // Focus returns to the picker after save, and because active_control is not
                // te_barcode, te_barcode_change shows no "not found" message.
                active_control = btnEdit_product;

                // With the flag false, te_barcode_change keeps the pickers' selection, skips the
                // series dialog and does not move focus. For example, with an empty barcode it
                // just resets the detail fields and leaves the product chosen.
                b_btnEdit_change = false;

                te_barcode_change(null, null); // поиск в текст боксе сканируемого штрихкода

                b_btnEdit_change = true;
            }
        }

        /// <summary>
        /// синхронизация выбранного товара и поиск его штрихкода
        /// </summary>
        /// <param name="child"></param>
        private void btnEdit_partner_connect(object[] child)
        {
            // Mirror of btnEdit_product_connect with the roles of the two pickers swapped.
            if (!b_btnEdit_change)
                return;

            if (isLoading)
                return;

            b_btnEdit_change = false;

            btnEdit_product._choosed_id = btnEdit_partner._choosed_id;

            b_btnEdit_change = true;

            if (i_ID == -1)
            {
                // Same lookup as the product picker, keyed by the id chosen here.
                DataRow[] rows = ds.Tables[tLines].Select("f_PRODUCT = " + btnEdit_partner._choosed_id.ToString());

                if (rows.Length != 0)
                    te_barcode.EditValue = rows[0]["barcode"];
                else
                    te_barcode.EditValue = string.Empty;

                // After a save, focus comes back to the code picker.
                active_control = btnEdit_partner;

                b_btnEdit_change = false;

                te_barcode_change(null, null); // поиск в текст боксе сканируемого штрихкода

                b_btnEdit_change = true;
            }
        }

        private void btnEdit_partner__dbchange()
        {
            // In add mode, whatever the _sSQL setter does runs again on the product picker with
            // its current query.
            if (i_ID == -1)
                btnEdit_product._sSQL = btnEdit_product._sSQL;
        }

        private void btnEdit_product__dbchange()
        {
            // Same as above, for the code picker.
            if (i_ID == -1)
                btnEdit_partner._sSQL = btnEdit_partner._sSQL;
        }

        private void btnEdit_product_Leave(object sender, EventArgs e)
        {
            // Marks the product picker as the focus target for after a save.
            active_control = btnEdit_product;
        }

        private void btnEdit_partner_Leave(object sender, EventArgs e)
        {
            // Marks the code picker as the focus target for after a save.
            active_control = btnEdit_partner;
        }

        private void btnEdit_product_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With the popup open and the typed text matching part of some name, Enter only
                // selects the text and leaves the choice to the popup.
                if (btnEdit_product.IsPopupOpen && btnEdit_product.ds.Tables[0].Select
                                    ("f_NAME LIKE '%" + EscapeLikeValue(btnEdit_product.Text.Trim()) + "%'").Length > 0)
                {
                    btnEdit_product.SelectAll();
                    return;
                }

                // Enter on an empty picker does nothing.
                if (btnEdit_product.Text.Trim().Length == 0)
                    return;

                // The trimmed text must equal a product name exactly; otherwise a message shows it
                // was not found.
                if (btnEdit_product.ds.Tables[0].Select("f_NAME = '" + EscapeEqualOperator(btnEdit_product.Text.Trim()) + "'").Length == 0)
                {
                    MessageBox.Show(btnEdit_product.Text.Trim() + " не найден");
                    return;
                }

                // With a barcode and a product both set, the quantity resets to 1 and gets focus,
                // so the next Enter saves.
                if (te_barcode.Text.Trim().Length > 0 && btnEdit_product._choosed_id > -1)
                {
                    ceQty.Value = 1;
                    ceQty.Select();
                    ceQty.SelectAll();
                }
            }
        }

        private void btnEdit_partner_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same flow as the product picker, matched on f_CODE instead of f_NAME.
                if (btnEdit_partner.IsPopupOpen && btnEdit_partner.ds.Tables[0].Select
                                    ("f_CODE LIKE '%" + EscapeLikeValue(btnEdit_partner.Text.Trim()) + "%'").Length > 0)
                {
                    btnEdit_partner.SelectAll();
                    return;
                }

                if (btnEdit_partner.Text.Trim().Length == 0)
                    return;

                if (btnEdit_partner.ds.Tables[0].Select("f_CODE = '" + EscapeEqualOperator(btnEdit_partner.Text.Trim()) + "'").Length == 0)
                {
                    MessageBox.Show(btnEdit_partner.Text.Trim() + " не найден");
                    return;
                }

                if (te_barcode.Text.Trim().Length > 0 && btnEdit_partner._choosed_id > -1)
                {
                    ceQty.Value = 1;
                    ceQty.Select();
                    ceQty.SelectAll();
                }
            }
        }

        private void ceQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // In add mode AcceptButton is null, so this is the keyboard path to saving.
                btOk_Click(null, null);
                return;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Repeats the Load check because ceQty's Enter calls this directly.
            if (!isEditable)
                return;

            // A missing barcode stops the save before the other checks are collected.
            if (te_barcode.Text.Trim().Length == 0)
            {
                MessageBox.Show("Штрихкод не заполнен!");
                return;
            }

            SqlCommand command, command3;

            // Validation errors are gathered here and shown together in one message.
            string message = string.Empty;

            if (btnEdit_product._choosed_id == -1)
                message += "Не заполнен товар!\n";

            if (ceQty.Value <= 0)
                message += "Количество должно быть строго больше 0!\n";

            // When the parent shows btChooseProductBy, CheckStockReceiptPermit runs for this
            // document and product code; any returned row means the product is already on the
            // document.
            if (parent_form.btChooseProductBy.Visible == true)
            {
                DBRes.AddParam(new SqlParameter("f_DOCUMENT", SqlDbType.NVarChar, 50)).Value = parent_form.full_id;

                DBRes.AddParam(new SqlParameter("f_PRODUCT", SqlDbType.NVarChar, 200)).Value = btnEdit_product._GetColumnValue("f_CODE").ToString();

                DBRes.Fill(this.ds, "execute CheckStockReceiptPermit @f_DOCUMENT, 'T_STOCK_LINE', @f_PRODUCT, 0", "T_CHECK_PRODUCT");

                if (this.ds.Tables["T_CHECK_PRODUCT"].Rows.Count > 0)
                    message += "Данный товар уже добавлен в документ. Удалите его из документа или выберите из справочника товар, " +
                               "соответствующий штрихкоду.\n";
            }

            if (message != string.Empty)
            {
                MessageBox.Show(message);
                return;
            }

            // Add branch: insert, record the place, refresh the parent, then reset for the next
            // scan.
            if (i_ID == -1) // добавление
            {
                command = new SqlCommand(string.Empty, Conn);

                // OUTPUT inserted.ID makes ExecuteScalar return the new row's ID.
                command.CommandText = "INSERT INTO dbo.T_STOCK_LINE (f_DOCUMENT, f_PRODUCT, barcode, qty, [DATE_TIME], serial, packqty, f_USER, " +
                                       " pl_qty, series_date) " +
                                      " OUTPUT inserted.ID " +
                                      " VALUES (@f_DOCUMENT, @f_PRODUCT, @barcode, @qty, @date_time, @serial, @packqty, @f_USER, " +
                                       " @pl_qty, @series_date) ";

                command.Parameters.Add("f_DOCUMENT", SqlDbType.NVarChar, 200).Value = parent_form.full_id;
                command.Parameters.Add("f_PRODUCT", SqlDbType.NVarChar, 200).Value = btnEdit_product.ds.Tables[0].Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["f_CODE"].ToString();
                command.Parameters.Add("barcode", SqlDbType.NVarChar, 200).Value = te_barcode.Text.Trim();
                command.Parameters.Add("qty", SqlDbType.Decimal).Value = ceQty.Value;
                command.Parameters.Add("date_time", SqlDbType.DateTime).Value = ReviseDateTime(deLineDate.DateTime, DateTime.Now, false);
                command.Parameters.Add("packqty", SqlDbType.Decimal).Value = ceSumInPack.Value;  // в строке сумма штук во всех упаковках, т.е. это есть столько-то в упаковках
                command.Parameters.Add("f_USER", SqlDbType.Int).Value = UserID;

                // An empty serial is stored as NULL.
                if (seNumber.Text.Trim().Length > 0)
                    command.Parameters.Add("serial", SqlDbType.NVarChar, 200).Value = seNumber.EditValue;
                else
                    command.Parameters.Add("serial", SqlDbType.NVarChar, 200).Value = DBNull.Value;

                // pl_qty is stored as NULL when the editor's value is one of the values in NULL.
                if (!NULL.Contains(cePackAmt.EditValue))
                    command.Parameters.Add("pl_qty", SqlDbType.Decimal).Value = cePackAmt.Value;
                else
                    command.Parameters.Add("pl_qty", SqlDbType.Decimal).Value = DBNull.Value;

                // The series date is written only when the editor has both a value and visible
                // text.
                if (!NULL.Contains(deSeriesDate.EditValue) && deSeriesDate.Text.Trim().Length > 0)
                    command.Parameters.Add("series_date", SqlDbType.DateTime).Value = deSeriesDate.EditValue;
                else
                    command.Parameters.Add("series_date", SqlDbType.DateTime).Value = DBNull.Value;

                // On a database error the message is shown and the form stays open with i_ID still
                // -1, so the user can retry.
                try
                {
                    i_ID = Convert.ToInt32(command.ExecuteScalar());
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("Не удалось выполнить изменения в БД:\n\n" + ex.Message);
                    return;
                }

                command.Dispose();

                // Called without a transaction, so the place record is separate from the insert.
                BarcodeReading(null);
                IsDBChanged = true;

                if (parent_form != null)
                {
                    // The grid is reloaded and the new row focused by ID before i_ID is reset
                    // below.
                    parent_form.LoadLines();
                    SetFocusNewRow_OnGrid((DevExpress.XtraGrid.Views.Grid.GridView)parent_form.gvLines, parent_form.CountData.Tables[parent_form.tLines], i_ID, "ID");
                    parent_form.IsDBChanged = true;
                }

                i_ID = -1;  // новую запись можно добавить в любом случае

                // The quantity goes back to 1 for the next scan.
                ceQty.Value = 1;

                // Focus goes back to the last input; in the barcode box the text is also selected,
                // so the next scan replaces it.
                active_control.Select();

                if (active_control.Name == te_barcode.Name)
                {
                    te_barcode.Select();
                    te_barcode.SelectAll();
                }

                this.AcceptButton = null;            
            }
            else // исправление
            {
                // Edit branch: barcode and packqty are not updated; the barcode is read-only in
                // edit mode and ceSumInPack is always read-only.
                command3 = new SqlCommand(string.Empty, Conn);

                command3.CommandText = "UPDATE dbo.T_STOCK_LINE SET f_PRODUCT = @f_PRODUCT, qty = @qty, " +
                                        " [DATE_TIME] = @date_time, serial = @serial, f_USER = @f_USER," +
                                        " pl_qty = @pl_qty, series_date = @series_date WHERE ID = @ID ";

                command3.Parameters.Add("ID", SqlDbType.Int).Value = i_ID;
                command3.Parameters.Add("f_PRODUCT", SqlDbType.NVarChar, 200).Value = btnEdit_product.ds.Tables[0].Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["f_CODE"].ToString();
                command3.Parameters.Add("qty", SqlDbType.Decimal).Value = ceQty.Value;
                command3.Parameters.Add("date_time", SqlDbType.DateTime).Value = ReviseDateTime(deLineDate.DateTime, DateTime.Now, false);
                command3.Parameters.Add("f_USER", SqlDbType.Int).Value = UserID;

                if (seNumber.Text.Trim().Length > 0)
                    command3.Parameters.Add("serial", SqlDbType.NVarChar, 200).Value = seNumber.EditValue;
                else
                    command3.Parameters.Add("serial", SqlDbType.NVarChar, 200).Value = DBNull.Value;

                if (!NULL.Contains(cePackAmt.EditValue))
                    command3.Parameters.Add("pl_qty", SqlDbType.Decimal).Value = cePackAmt.Value;
                else
                    command3.Parameters.Add("pl_qty", SqlDbType.Decimal).Value = DBNull.Value;

                if (!NULL.Contains(deSeriesDate.EditValue) && deSeriesDate.Text.Trim().Length > 0)
                    command3.Parameters.Add("series_date", SqlDbType.DateTime).Value = deSeriesDate.EditValue;
                else
                    command3.Parameters.Add("series_date", SqlDbType.DateTime).Value = DBNull.Value;

                try
                {
                    command3.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("Не удалось выполнить изменения в БД:\n\n" + ex.Message);
                    return;
                }

                command3.Dispose();

                BarcodeReading(null);
                IsDBChanged = true;
                // OK closes the modal form; only edit mode closes after a save.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// записать место хранения товара, если оно было изменено
        /// </summary>
        private bool BarcodeReading(SqlTransaction tr)
        {
            // Nothing is written unless the place was edited, and that counts as success.
            if (!b_place_change)
                return true;

            // Records the chosen place for the header's warehouse and the product code, with the
            // workstation name and MAC address as info.
            SqlCommand command4 = new SqlCommand("execute dbo.st_insert_SCANINGREADING @f_PLACE, @f_WAREHOUSE, @f_PRODUCT, @info", Conn);
            // Both callers pass null, so the command runs outside any transaction.
            command4.Transaction = tr;

            if (!NULL.Contains(lookUpPlace.EditValue))
                command4.Parameters.Add("f_PLACE", SqlDbType.Int).Value = lookUpPlace.EditValue;
            else
                command4.Parameters.Add("f_PLACE", SqlDbType.Int).Value = DBNull.Value;

            command4.Parameters.Add("f_WAREHOUSE", SqlDbType.Int).Value = parent_form.bteWarehouse._choosed_id;
            command4.Parameters.Add("f_PRODUCT", SqlDbType.NVarChar, 50).Value = btnEdit_product._GetColumnValue("f_CODE").ToString();
            command4.Parameters.Add("info", SqlDbType.NVarChar, 500).Value = "Рабочее место: " + SystemInformation.ComputerName + " (" + local_macAddress + ")";

            try
            {
                command4.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Any exception from Rollback is swallowed so the error message below still shows.
                try
                {
                    tr.Rollback();
                }
                catch
                {
                }

                MessageBox.Show("Не удалось записать информацию о номере строки в документе: " + ex.Message);
                // b_place_change stays true, so a later save tries the place write again.
                return false;
            }
            command4.Dispose();

            b_place_change = false;
            return true;
        }

        private void te_barcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With active_control set to the barcode box, a failed lookup shows the "not
                // found" message.
                prev = Keys.Return;
                active_control = te_barcode;

                te_barcode_change(null, null);
                return;
            }

            // Other keys are only remembered for te_barcode_KeyPress.
            prev = e.KeyCode;
        }

        private void te_barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // After a top-row digit key, the typed character is replaced by that digit. For
            // example, Shift+5 gives KeyCode D5, so '5' is entered instead of '%'.
            if ((int)prev >= (int)Keys.D0 && (int)prev <= (int)Keys.D9)
            {
                if (prev == Keys.D0)
                    e.KeyChar = '0';
                if (prev == Keys.D1)
                    e.KeyChar = '1';
                if (prev == Keys.D2)
                    e.KeyChar = '2';
                if (prev == Keys.D3)
                    e.KeyChar = '3';
                if (prev == Keys.D4)
                    e.KeyChar = '4';
                if (prev == Keys.D5)
                    e.KeyChar = '5';
                if (prev == Keys.D6)
                    e.KeyChar = '6';
                if (prev == Keys.D7)
                    e.KeyChar = '7';
                if (prev == Keys.D8)
                    e.KeyChar = '8';
                if (prev == Keys.D9)
                    e.KeyChar = '9';
            }
        }

        /// <summary>
        /// btNext is disabled only in edit mode, so lookups run only when adding.
        /// </summary>
        private void te_barcode_change(object sender, EventArgs e)
        {
            if (btNext.Enabled == false)
                return;

            // Series fields are cleared first; a match fills them again only through the series
            // dialog.
            seNumber.EditValue = DBNull.Value;
            deSeriesDate.EditValue = DBNull.Value;
            cePackAmt.EditValue = DBNull.Value;

            // The trimmed barcode must equal a stored barcode among the document's products.
            DataRow[] rows = ds.Tables[tLines].Select(string.Format("barcode = '{0}'",
                                    EscapeEqualOperator(te_barcode.Text.Trim())));

            // No match: every detail field is reset and the quantity goes back to 1.
            if (rows == null || rows.Length == 0)
            {
                ceSumInPack.Value = 0;
                barcode_on_line.Text = "Не выбран!";
                ceQty.Value = 1;
                seNumber.EditValue = DBNull.Value;
                deSeriesDate.EditValue = DBNull.Value;
                cePackAmt.EditValue = DBNull.Value;
                teInfo.EditValue = DBNull.Value;
                lookUpPlace.EditValue = DBNull.Value;

                // The resets above change lookUpPlace, so the flag is cleared to keep that from
                // counting as a user edit.
                b_place_change = false;

                // The pickers are cleared only when this runs directly; when called from a connect
                // handler the flag is false and the user's selection stays.
                if (b_btnEdit_change)
                {
                    b_btnEdit_change = false;

                    if (btnEdit_product._choosed_id > -1)
                        btnEdit_product._choosed_id = -1;
                    if (btnEdit_partner._choosed_id > -1)
                        btnEdit_partner._choosed_id = -1;

                    b_btnEdit_change = true;
                }

                // The message appears only for a non-empty lookup started from the barcode box;
                // picker-driven lookups fail silently.
                if (active_control.Name == te_barcode.Name && te_barcode.Text.Trim().Length > 0)
                {
                    te_barcode.SelectAll();
                    MessageBox.Show("'" + te_barcode.Text.Trim() + "' не найден!", "Штрихкод не найден",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                // On a match, both pickers get the first matching row's ID, guarded so their
                // connect handlers do not run.
                if (b_btnEdit_change)
                {
                    b_btnEdit_change = false;

                    btnEdit_product._choosed_id = Convert.ToInt32(rows[0]["ID"]);
                    btnEdit_partner._choosed_id = Convert.ToInt32(rows[0]["ID"]);

                    b_btnEdit_change = true;
                }

                // Unit, pack quantity, info and place come from the picker table row for the
                // chosen id.
                barcode_on_line.Text = btnEdit_product.ds.Tables[0].
                            Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["unit"].ToString();

                ceSumInPack.EditValue = btnEdit_product.ds.Tables[0].Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["packqty"];
                ceQty.Value = 1;
                teInfo.EditValue = btnEdit_product.ds.Tables[0].Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["info"];
                lookUpPlace.EditValue = btnEdit_product.ds.Tables[0].Select("f_ID=" + btnEdit_product._choosed_id.ToString())[0]["f_PLACE"];

                // Setting lookUpPlace above raised EditValueChanged; clearing the flag means only
                // the user's later edits get written.
                b_place_change = false;

                // The series dialog opens only on a direct lookup; from a connect handler,
                // control_Enter handles series instead.
                if (parent_form.is_use_series)
                {
                    if (b_btnEdit_change)
                        btnEdit_partner_search();
                }
                else
                {
                    seNumber.EditValue = DBNull.Value;
                    deSeriesDate.EditValue = DBNull.Value;
                    cePackAmt.EditValue = DBNull.Value;
                }

                // Focus moves to the quantity only on a direct lookup, so a picker keeps focus
                // while the user is in it.
                if (b_btnEdit_change)
                {
                    ceQty.Select();
                    ceQty.SelectAll();
                }
            }
        }

        private void LoadWarehouse()
        {
            // Lists the places of the warehouse chosen in the document header; the part_name and
            // part_id columns match lookUpPlace's display and value members.
            DBRes.Fill(ds, "SELECT dbo.wf_GetText(npi.f_place) part_name, npi.f_place part_id FROM dbo.T_STOCK doc INNER JOIN " +
                            " dbo.T_STOCK_DOC_PLACE spi ON spi.f_DOC = doc.f_id AND doc.F_ID = " + parent_form.bteWarehouse._choosed_id.ToString() +
                            " INNER JOIN dbo.T_STOCK_RESERVE_PLACE npi ON npi.f_stock_doc_place = spi.F_ID ORDER BY part_name", "T_PLACE");

            lookUpPlace.Properties.DataSource = ds.Tables["T_PLACE"];
        }

        private void lookUpPlace_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the place module with the current place and the header's
            // warehouse.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                object[] param = { lookUpPlace.EditValue, parent_form.bteWarehouse._choosed_id };

                object[] child = PluginInterface.FormPlugin.ShowModule("FStockReserveLinePlace", param).resultList;

                // A null result is reported as either no warehouse in the header or no places in
                // it.
                if (child == null)
                {
                    MessageBox.Show("В шапке документа не указан склад, либо на складе не существует мест\n\nДобавьте место на складе и повторите выбор",
                    "Склад не указан / Ячейки на складе не созданы", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The previous place is kept so it can be restored if the module returns no
                // choice.
                int n = -1;

                if (!NULL.Contains(lookUpPlace.EditValue))
                    n = Convert.ToInt32(lookUpPlace.EditValue);

                // A true second result element reloads the place list.
                if (child.Length > 1 && !NULL.Contains(child[1]) && Convert.ToBoolean(child[1]))
                    LoadWarehouse();

                // A chosen id above -1 becomes the place; otherwise the previous one, if any, is
                // set again.
                if (child.Length != 0 && !NULL.Contains(child[0]) && Convert.ToInt32(child[0]) > -1)
                    lookUpPlace.EditValue = Convert.ToInt32(child[0]);
                else if (n > -1)
                    lookUpPlace.EditValue = n;
            }
            // The delete button clears the place, which also marks it as changed.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lookUpPlace.EditValue = DBNull.Value;
        }

        private void lookUpPlace_EditValueChanged(object sender, EventArgs e)
        {
            // Fires for both code and user changes, which is why te_barcode_change clears the flag
            // after setting the place.
            b_place_change = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F4 anywhere on the form opens the calculator; the key is still passed to the base
            // handler.
            if (keyData == Keys.F4)
                btCalc_Click(null, null);

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btCalc_Click(object sender, EventArgs e)
        {
            FQtyCalc child = new FQtyCalc();

            if (child.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The calculator's tbWeightPure value becomes the quantity, selected for editing.
                ceQty.Value = child.tbWeightPure.Value;
                ceQty.Select();
                ceQty.SelectAll();
            }

            child.Dispose();
        }

        private void btChooseSeries_Click(object sender, EventArgs e)
        {
            // Lets the user pick a series again at any time, including in edit mode.
            btnEdit_partner_search();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The wiring that matters: btNext's click runs te_barcode_change; btOk is
        /// the AcceptButton until Load clears it in add mode; tab order runs barcode, code picker,
        /// product picker, quantity, place.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.te_barcode = new DevExpress.XtraEditors.TextEdit();
            this.lblSumInPack = new DevExpress.XtraEditors.LabelControl();
            this.ceSumInPack = new DevExpress.XtraEditors.CalcEdit();
            this.ceQty = new DevExpress.XtraEditors.CalcEdit();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.btNext = new DevExpress.XtraEditors.SimpleButton();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.btnEdit_product = new PluginInterface._btnEdit();
            this.lblSeriesDate = new DevExpress.XtraEditors.LabelControl();
            this.deSeriesDate = new DevExpress.XtraEditors.DateEdit();
            this.seNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.lblPackAmt = new DevExpress.XtraEditors.LabelControl();
            this.cePackAmt = new DevExpress.XtraEditors.CalcEdit();
            this.lblPartner = new DevExpress.XtraEditors.LabelControl();
            this.teInfo = new DevExpress.XtraEditors.TextEdit();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblPlace = new DevExpress.XtraEditors.LabelControl();
            this.lookUpPlace = new DevExpress.XtraEditors.LookUpEdit();
            this.btCalc = new DevExpress.XtraEditors.SimpleButton();
            this.barcode_on_line = new DevExpress.XtraEditors.LabelControl();
            this.btnEdit_partner = new PluginInterface._btnEdit();
            this.deLineDate = new DevExpress.XtraEditors.DateEdit();
            this.lblLineDate = new DevExpress.XtraEditors.LabelControl();
            this.btChooseSeries = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_barcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSumInPack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSeriesDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSeriesDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePackAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_partner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btCancel);
            this.pnlButtons.Controls.Add(this.btOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 283);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(403, 39);
            this.pnlButtons.TabIndex = 10;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(320, 8);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Отмена";
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(212, 8);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(102, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Сохранить";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(38, 24);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(49, 13);
            this.lblBarcode.TabIndex = 32;
            this.lblBarcode.Text = "Штрихкод:";
            // 
            // te_barcode
            // 
            this.te_barcode.Location = new System.Drawing.Point(93, 21);
            this.te_barcode.Name = "te_barcode";
            this.te_barcode.Size = new System.Drawing.Size(265, 20);
            this.te_barcode.TabIndex = 0;
            this.te_barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_barcode_KeyDown);
            this.te_barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_barcode_KeyPress);
            // 
            // lblSumInPack
            // 
            this.lblSumInPack.Location = new System.Drawing.Point(102, 94);
            this.lblSumInPack.Name = "lblSumInPack";
            this.lblSumInPack.Size = new System.Drawing.Size(56, 13);
            this.lblSumInPack.TabIndex = 34;
            this.lblSumInPack.Text = "В упаковке:";
            // 
            // ceSumInPack
            // 
            this.ceSumInPack.Location = new System.Drawing.Point(164, 91);
            this.ceSumInPack.Name = "ceSumInPack";
            this.ceSumInPack.Properties.DisplayFormat.FormatString = "n3";
            this.ceSumInPack.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceSumInPack.Properties.EditFormat.FormatString = "n3";
            this.ceSumInPack.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceSumInPack.Properties.Mask.EditMask = "n3";
            this.ceSumInPack.Properties.ReadOnly = true;
            this.ceSumInPack.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.ceSumInPack.Size = new System.Drawing.Size(102, 20);
            this.ceSumInPack.TabIndex = 5;
            // 
            // ceQty
            // 
            this.ceQty.Location = new System.Drawing.Point(164, 113);
            this.ceQty.Name = "ceQty";
            this.ceQty.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.ceQty.Properties.DisplayFormat.FormatString = "n3";
            this.ceQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceQty.Properties.EditFormat.FormatString = "n3";
            this.ceQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceQty.Properties.Mask.EditMask = "n3";
            this.ceQty.Properties.NullText = "0";
            this.ceQty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.ceQty.Size = new System.Drawing.Size(102, 20);
            this.ceQty.TabIndex = 3;
            this.ceQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ceQty_KeyDown);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(79, 116);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(79, 13);
            this.lblQty.TabIndex = 41;
            this.lblQty.Text = "Количество:";
            // 
            // btNext
            // 
            this.btNext.Location = new System.Drawing.Point(360, 20);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(26, 65);
            this.btNext.TabIndex = 42;
            this.btNext.Text = "...";
            this.btNext.Click += new System.EventHandler(this.te_barcode_change);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(16, 68);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(71, 13);
            this.lblProduct.TabIndex = 44;
            this.lblProduct.Text = "Наименование:";
            // 
            // btnEdit_product
            // 
            this.btnEdit_product._choosed_id = -1;
            this.btnEdit_product._moduleName = string.Empty;
            this.btnEdit_product._sSQL = string.Empty;
            this.btnEdit_product._sViewValue = string.Empty;
            this.btnEdit_product._user_id = -1;
            this.btnEdit_product.IsForBarcode = false;
            this.btnEdit_product.Location = new System.Drawing.Point(93, 65);
            this.btnEdit_product.Name = "btnEdit_product";
            this.btnEdit_product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEdit_product.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.btnEdit_product.Properties.NullText = string.Empty;
            this.btnEdit_product.Properties.NullValuePromptShowForEmptyValue = true;
            this.btnEdit_product.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.btnEdit_product.Properties.ShowHeader = false;
            this.btnEdit_product.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.btnEdit_product.Size = new System.Drawing.Size(265, 20);
            this.btnEdit_product.TabIndex = 2;
            this.btnEdit_product._valuechanged += new PluginInterface._btnEdit.valuechanged(this.btnEdit_product_connect);
            this.btnEdit_product.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEdit_product_KeyDown);
            this.btnEdit_product.Leave += new System.EventHandler(this.btnEdit_product_Leave);
            // 
            // lblSeriesDate
            // 
            this.lblSeriesDate.Location = new System.Drawing.Point(85, 204);
            this.lblSeriesDate.Name = "lblSeriesDate";
            this.lblSeriesDate.Size = new System.Drawing.Size(73, 13);
            this.lblSeriesDate.TabIndex = 95;
            this.lblSeriesDate.Text = "Дата серии:";
            // 
            // deSeriesDate
            // 
            this.deSeriesDate.EditValue = null;
            this.deSeriesDate.Location = new System.Drawing.Point(164, 201);
            this.deSeriesDate.Name = "deSeriesDate";
            this.deSeriesDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSeriesDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.deSeriesDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deSeriesDate.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.deSeriesDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deSeriesDate.Properties.Mask.EditMask = @"\d{2}\.\d{2}\.\d{4}";
            this.deSeriesDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deSeriesDate.Properties.ReadOnly = true;
            this.deSeriesDate.Size = new System.Drawing.Size(194, 20);
            this.deSeriesDate.TabIndex = 8;
            this.deSeriesDate.TabStop = false;
            // 
            // seNumber
            // 
            this.seNumber.Location = new System.Drawing.Point(164, 179);
            this.seNumber.Name = "seNumber";
            this.seNumber.Properties.ReadOnly = true;
            this.seNumber.Size = new System.Drawing.Size(169, 20);
            this.seNumber.TabIndex = 6;
            this.seNumber.TabStop = false;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(101, 182);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(57, 13);
            this.lblSerial.TabIndex = 93;
            this.lblSerial.Text = "Серия:";
            // 
            // lblPackAmt
            // 
            this.lblPackAmt.Location = new System.Drawing.Point(70, 226);
            this.lblPackAmt.Name = "lblPackAmt";
            this.lblPackAmt.Size = new System.Drawing.Size(88, 13);
            this.lblPackAmt.TabIndex = 90;
            this.lblPackAmt.Text = "Кол-во в серии:";
            // 
            // cePackAmt
            // 
            this.cePackAmt.Location = new System.Drawing.Point(164, 223);
            this.cePackAmt.Name = "cePackAmt";
            this.cePackAmt.Properties.DisplayFormat.FormatString = "n3";
            this.cePackAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cePackAmt.Properties.EditFormat.FormatString = "n3";
            this.cePackAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cePackAmt.Properties.Mask.EditMask = "n3";
            this.cePackAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.cePackAmt.Properties.NullText = "0";
            this.cePackAmt.Properties.ReadOnly = true;
            this.cePackAmt.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cePackAmt.Size = new System.Drawing.Size(194, 20);
            this.cePackAmt.TabIndex = 7;
            this.cePackAmt.TabStop = false;
            // 
            // lblPartner
            // 
            this.lblPartner.Location = new System.Drawing.Point(19, 46);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(68, 13);
            this.lblPartner.TabIndex = 97;
            this.lblPartner.Text = "Код товара:";
            // 
            // teInfo
            // 
            this.teInfo.Location = new System.Drawing.Point(164, 246);
            this.teInfo.Name = "teInfo";
            this.teInfo.Properties.ReadOnly = true;
            this.teInfo.Size = new System.Drawing.Size(194, 20);
            this.teInfo.TabIndex = 9;
            this.teInfo.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(87, 249);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(71, 13);
            this.lblInfo.TabIndex = 99;
            this.lblInfo.Text = "Информация:";
            // 
            // lblPlace
            // 
            this.lblPlace.Location = new System.Drawing.Point(115, 160);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new System.Drawing.Size(43, 13);
            this.lblPlace.TabIndex = 101;
            this.lblPlace.Text = "Место:";
            // 
            // lookUpPlace
            // 
            this.lookUpPlace.Location = new System.Drawing.Point(164, 157);
            this.lookUpPlace.Name = "lookUpPlace";
            this.lookUpPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpPlace.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("part_name", 200, "Место"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("part_id", 150, "Код")});
            this.lookUpPlace.Properties.DisplayMember = "part_name";
            this.lookUpPlace.Properties.NullText = string.Empty;
            this.lookUpPlace.Properties.PopupWidth = 350;
            this.lookUpPlace.Properties.ValueMember = "part_id";
            this.lookUpPlace.Size = new System.Drawing.Size(194, 20);
            this.lookUpPlace.TabIndex = 4;
            this.lookUpPlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpPlace_ButtonClick);
            this.lookUpPlace.EditValueChanged += new System.EventHandler(this.lookUpPlace_EditValueChanged);
            // 
            // btCalc
            // 
            this.btCalc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btCalc.Location = new System.Drawing.Point(268, 112);
            this.btCalc.Name = "btCalc";
            this.btCalc.Size = new System.Drawing.Size(23, 21);
            this.btCalc.TabIndex = 102;
            this.btCalc.Text = "=";
            this.btCalc.ToolTip = "Калькулятор (F4)";
            this.btCalc.Click += new System.EventHandler(this.btCalc_Click);
            // 
            // barcode_on_line
            // 
            this.barcode_on_line.Location = new System.Drawing.Point(297, 116);
            this.barcode_on_line.Name = "barcode_on_line";
            this.barcode_on_line.Size = new System.Drawing.Size(11, 13);
            this.barcode_on_line.TabIndex = 103;
            this.barcode_on_line.Text = "Не выбран!";
            // 
            // btnEdit_partner
            // 
            this.btnEdit_partner._choosed_id = -1;
            this.btnEdit_partner._moduleName = string.Empty;
            this.btnEdit_partner._sSQL = string.Empty;
            this.btnEdit_partner._sViewValue = string.Empty;
            this.btnEdit_partner._user_id = -1;
            this.btnEdit_partner.IsForBarcode = false;
            this.btnEdit_partner.Location = new System.Drawing.Point(93, 43);
            this.btnEdit_partner.Name = "btnEdit_partner";
            this.btnEdit_partner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnEdit_partner.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.btnEdit_partner.Properties.NullText = string.Empty;
            this.btnEdit_partner.Properties.NullValuePromptShowForEmptyValue = true;
            this.btnEdit_partner.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.btnEdit_partner.Properties.ShowHeader = false;
            this.btnEdit_partner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.btnEdit_partner.Size = new System.Drawing.Size(265, 20);
            this.btnEdit_partner.TabIndex = 1;
            this.btnEdit_partner._valuechanged += new PluginInterface._btnEdit.valuechanged(this.btnEdit_partner_connect);
            this.btnEdit_partner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEdit_partner_KeyDown);
            this.btnEdit_partner.Leave += new System.EventHandler(this.btnEdit_partner_Leave);
            // 
            // deLineDate
            // 
            this.deLineDate.EditValue = null;
            this.deLineDate.Location = new System.Drawing.Point(164, 135);
            this.deLineDate.Name = "deLineDate";
            this.deLineDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLineDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLineDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.deLineDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLineDate.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.deLineDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLineDate.Properties.Mask.EditMask = @"\d{2}\.\d{2}\.\d{4} \d{2}:\d{2}";
            this.deLineDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deLineDate.Size = new System.Drawing.Size(194, 20);
            this.deLineDate.TabIndex = 104;
            // 
            // lblLineDate
            // 
            this.lblLineDate.Location = new System.Drawing.Point(81, 138);
            this.lblLineDate.Name = "lblLineDate";
            this.lblLineDate.Size = new System.Drawing.Size(77, 13);
            this.lblLineDate.TabIndex = 105;
            this.lblLineDate.Text = "Дата строки:";
            // 
            // btChooseSeries
            // 
            this.btChooseSeries.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btChooseSeries.Location = new System.Drawing.Point(335, 178);
            this.btChooseSeries.Name = "btChooseSeries";
            this.btChooseSeries.Size = new System.Drawing.Size(23, 21);
            this.btChooseSeries.TabIndex = 106;
            this.btChooseSeries.Text = "...";
            this.btChooseSeries.ToolTip = "Выбрать серию";
            this.btChooseSeries.Click += new System.EventHandler(this.btChooseSeries_Click);
            // 
            // FReadBarcode
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(403, 322);
            this.Controls.Add(this.btChooseSeries);
            this.Controls.Add(this.lblLineDate);
            this.Controls.Add(this.deLineDate);
            this.Controls.Add(this.btnEdit_partner);
            this.Controls.Add(this.barcode_on_line);
            this.Controls.Add(this.btCalc);
            this.Controls.Add(this.lblPlace);
            this.Controls.Add(this.lookUpPlace);
            this.Controls.Add(this.teInfo);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.lblSeriesDate);
            this.Controls.Add(this.deSeriesDate);
            this.Controls.Add(this.seNumber);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblPackAmt);
            this.Controls.Add(this.cePackAmt);
            this.Controls.Add(this.btnEdit_product);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.ceQty);
            this.Controls.Add(this.ceSumInPack);
            this.Controls.Add(this.lblSumInPack);
            this.Controls.Add(this.te_barcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FReadBarcode";
            this.ShowIcon = false;
            this.Text = "Сканирование штрихкода";
            this.Load += new System.EventHandler(this.FReadBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_barcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSumInPack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSeriesDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSeriesDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePackAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_partner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
