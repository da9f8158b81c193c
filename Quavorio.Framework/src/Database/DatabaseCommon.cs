/*
 * Static helpers that move database models between list types and into tabular forms for display.
 * Two methods cast list elements between IBaseModel and a concrete model type one at a time. One
 * builds a single DataGridViewRow for a model by filling a throwaway grid whose columns come from
 * the model's table schema. One builds a DataTable whose columns come from the first model's
 * schema. The methods share no state and can be called in any order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Quavorio.Framework.Database.Sqlite;

#endregion

namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 转换模型List数据
    /// </summary>
    public class DatabaseCommon
    {
        #region 扩展模型转换成其父模型List
        /// <summary>
        /// 扩展模型转换成其父模型List
        /// </summary>
        /// <typeparam name="T">扩展模型</typeparam>
        /// <param name="baseModelList">模型列表</param>
        /// <returns>模型列表</returns>
        public static List<T> ConvertParentModelListToExtendModelList<T>(List<IBaseModel> baseModelList)
        {
            List<IBaseModel> modelList = baseModelList;
            List<T> extendModelList = new List<T>();

            foreach (IBaseModel model in modelList)
            {
                // An element that is not a T makes this cast throw, so the caller gets an
                // exception rather than a partly converted list.
                T modelData = (T)model;
                extendModelList.Add(modelData);
            }
            return extendModelList;
        }
        #endregion

        #region 模型转换成父模型集List
        /// <summary>
        /// 模型转换成父模型集List
        /// </summary>
        /// <param name="modelList">模型列表</param>
        /// <returns>模型列表</returns>
        public static List<IBaseModel> ConvertExtendModelListToParentModelList(System.Collections.IList modelList)
        {
            List<IBaseModel> list = new List<IBaseModel>();
            // The foreach variable is typed IBaseModel, so each element of the untyped list is
            // cast as it is read, and one element of another type throws.
            foreach (IBaseModel model in modelList)
            {
                list.Add(model);
            }
            return list;
        }
        #endregion

        #region 模型转换成表格行
        /// <summary>
        /// 模型转换成表格行
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>表格</returns>
        public static DataGridViewRow ConvertModelToGridVewiRow(IBaseModel model)
        {
            Dictionary<string, TableModel> t = model.GetTableSchema();
            // A DataGridViewRow only gets cells once it is added to a grid that has columns, so a
            // temporary grid is built with one text-box column per schema key.
            DataGridView grid = new DataGridView();
            foreach (string key in t.Keys)
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                // The column name is "dgvc" + table name + "_" + key, so table mail with key
                // subject gives dgvcmail_subject; the lookup in the next loop must build the same
                // string.
                column.Name = "dgvc" + model.TableName + "_" + key;
                column.DataPropertyName = key;
                column.ValueType = SqliteDataTypeProvider.ConvertDBTypeToCSharpType(t[key].DataType);
                grid.Columns.Add(column);
            }
            DataGridViewRow row = new DataGridViewRow();
            // Adding the empty row gives it one cell per column; the returned index is then used
            // to reach that row inside the grid.
            int i = grid.Rows.Add(row);
            foreach (string key in t.Keys)
            {
                string colName = "dgvc" + model.TableName + "_" + key;
                grid.Rows[i].Cells[colName].Value = model[key];
            }
            // The returned row must not belong to the temporary grid, so a detached clone is taken
            // and the values are then copied into it by cell index, which matches because the
            // clone keeps the column order.
            DataGridViewRow result = (DataGridViewRow)grid.Rows[i].Clone();
            for (int c = 0; c < result.Cells.Count; c++)
            {
                result.Cells[c].Value = grid.Rows[i].Cells[c].Value;
            }
            return result;
        }
        #endregion

        #region 模型转换成DataTable
        /// <summary>
        /// 模型转换成DataTable
        /// </summary>
        /// <param name="list">模型列表</param>
        /// <returns>DataTable</returns>
        public static DataTable ConvertModelToDataTable(List<IBaseModel> list)
        {
            // An empty list returns null rather than an empty table, so callers must check for
            // null; a null list throws here.
            if (list.Count > 0)
            {
                // Only the first model's schema sets the columns, and every later model is read
                // with those same keys.
                Dictionary<string, TableModel> t = list[0].GetTableSchema();
                DataTable dt = new DataTable();
                foreach (string key in t.Keys)
                {
                    // Columns are added by name only, so they take the DataTable default column
                    // type of string.
                    dt.Columns.Add(key);
                }
                foreach (IBaseModel m in list)
                {
                    DataRow row = dt.NewRow();
                    foreach (string key in t.Keys)
                    {
                        row[key] = m[key];
                    }
                    dt.Rows.Add(row);
                }
                return dt;
            }
            return null;
        }
        #endregion
    }
}
