/*
 * Fills an existing DataGridView with one row per model. For each schema column of a model, it
 * finds the grid cell whose column name equals the schema's ColumnName and fills that cell
 * according to its cell type. Text cells get formatted values. Image cells get an icon chosen by
 * the lower-cased table and column names. The grid's columns must already exist with matching
 * names; any field that cannot be placed is left empty by a catch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quavorio.Framework.Database;
using Quavorio.Framework.Properties;

namespace Quavorio.Framework.UI
{
    public class BindGridView
    {
        public static void DataBindUI(DataGridView grid, List<IBaseModel> list)
        {
            // Existing rows are removed first, so each call replaces the grid's contents instead
            // of adding to them.
            grid.Rows.Clear();

            foreach (IBaseModel viewModel in list)
            {
                DataGridViewRow row = new DataGridViewRow();
                // An empty row is added so that it gets the grid's cells; the returned index is
                // then used to reach them.
                int i = grid.Rows.Add(row);
                foreach (TableModel t in viewModel.TableSchema.Values)
                {
                    try
                    {
                        // Looking up a column name that the grid lacks throws, and the catch below
                        // skips that field.
                        DataGridViewCell cell = grid.Rows[i].Cells[t.ColumnName];
                        // The match is on the exact runtime type name, so subclasses of these two
                        // cell types fall through and get no value.
                        switch (cell.GetType().ToString())
                        {
                            case "System.Windows.Forms.DataGridViewTextBoxCell":
                                SetTextBoxCellValue(viewModel, t, cell);
                                break;
                            case "System.Windows.Forms.DataGridViewImageCell":
                                SetImageCellValue(viewModel, t, cell);
                                break;
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }
            }
        }

        private static void SetImageCellValue(IBaseModel model, TableModel table, DataGridViewCell cell)
        {
            DataGridViewImageCell imageCell = cell as DataGridViewImageCell;
            // The key is "table.column" in lower case, so table Mail with column IsExport gives
            // "mail.isexport"; any other combination leaves the cell unset.
            switch (model.TableName.ToLower() + "." + table.ColumnName.ToLower())
            {
                case "mail.isexport":
                    try
                    {
                        // Convert.ToBoolean throws on DBNull, so a null flag falls to the catch
                        // and shows the no-file icon.
                        if (Convert.ToBoolean(model[table.ColumnName]))
                        {
                            imageCell.Value = Resources.export;
                            imageCell.ToolTipText = "已导出";
                        }
                        else
                        {
                            imageCell.Value = Resources.nofile;
                        }
                    }
                    catch
                    {
                        imageCell.Value = Resources.nofile;
                    }
                    break;
                case "mail.attachments":
                    try
                    {
                        // The same rule applies here: a false, null or unconvertible value shows
                        // the no-file icon.
                        if (Convert.ToBoolean(model[table.ColumnName]))
                        {
                            imageCell.Value = Resources.attachment16x16;
                        }
                        else
                        {
                            imageCell.Value = Resources.nofile;
                        }
                    }
                    catch
                    {
                        imageCell.Value = Resources.nofile;
                    }
                    break;
                case "vbasicinfolist.remark":
                    try
                    {
                        // DBNull converts to an empty string, so an empty or null remark shows the
                        // no-file icon, and a tooltip is set only when a remark is present.
                        if (model[table.ColumnName].ToString() != "")
                        {
                            imageCell.Value = Resources.remark;
                            imageCell.ToolTipText = "已添加备注";
                        }
                        else
                        {
                            imageCell.Value = Resources.nofile;
                        }
                    }
                    catch
                    {
                        imageCell.Value = Resources.nofile;
                    }
                    break;
            }
        }

        /// <summary>
        /// 设置TextBox单元格值
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="table">表</param>
        /// <param name="cell">单元格</param>
        private static void SetTextBoxCellValue(IBaseModel model, TableModel table, DataGridViewCell cell)
        {
            // A DBNull value has type DBNull, so it goes to the else branch; an exception thrown
            // here is caught in DataBindUI.
            if (model[table.ColumnName].GetType() == typeof(DateTime))
            {
                // Rows from the vinterview and mail tables show the date with hours and minutes
                // ("yyyy-MM-dd HH:mm"); all other tables show the date only.
                if (model.TableName.ToLower() != "vinterview" && model.TableName.ToLower() != "mail")
                    cell.Value = Convert.ToDateTime(model[table.ColumnName]).ToString("yyyy-MM-dd");
                else
                    cell.Value = Convert.ToDateTime(model[table.ColumnName]).ToString("yyyy-MM-dd HH:mm");
            }
            else
            {
                // A DBNull value is shown as a single space rather than left unset.
                if (model[table.ColumnName] != DBNull.Value)
                    cell.Value = model[table.ColumnName];
                else
                    cell.Value = " ";
            }
        }
    }
}
