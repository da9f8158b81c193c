/*
 * Plain mutable holder describing one information column in resume import: its position, whether
 * it is needed, and two string names. Each property only reads or writes its backing field, with
 * no validation.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace CommonLibrary.Import
{
    /// <summary>
    /// 简历导入 -- 信息列 封装类
    /// </summary>
    internal class AnalyzeFieldInfo
    {
        int index;
        bool isNeed;
        string dataField;
        string fieldName;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public bool IsNeed
        {
            get { return isNeed; }
            set { isNeed = value; }
        }

        public string DataField
        {
            get { return dataField; }
            set { dataField = value; }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }
    }
}
