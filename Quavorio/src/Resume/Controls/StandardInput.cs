/*
 * A text box that flags whether its text differs from a stored original value. Set OriginalValue
 * before loading the text, or reset ValueChanged afterwards.
 */
namespace Quavorio.Resume.Controls
{
    #region
    using System;
    using System.Windows.Forms;

    using DevComponents.DotNetBar.Controls;
    using Quavorio.Framework.UI;
    #endregion

    /// <summary>
    ///  输入基类
    /// </summary>
    public class StandardInput : TextBoxX, IBaseInputControl
    {
        /// <summary>
        /// 原始值
        /// </summary>
        private string originalValue = "";

        /// <summary>
        /// 值是否有改变
        /// </summary>
        private bool valueChanged = false;

        /// <summary>
        /// 文本框发生变化事件
        /// </summary>
        /// <param name="e">转化的事件</param>
        protected override void OnTextChanged(EventArgs e)
        {
            // The comparison is ordinal, so typing the original text back clears the flag.
            this.valueChanged = false;
            if (this.Text != this.originalValue)
            {
                this.valueChanged = true;
            }
            else
            {
                this.valueChanged = false;
            }

            // The base call comes after the flag update, so TextChanged handlers already see the
            // new value.
            base.OnTextChanged(e);
        }

        /// <summary>
        ///  原始值
        /// </summary>       
        public string OriginalValue
        {
            set
            {
                // Setting the original does not recompute the flag; it changes only on the next
                // text change.
                this.originalValue = value;
            }

            get
            {
                return this.originalValue;
            }
        }

        /// <summary>
        /// 值是否有改变
        /// </summary>       
        public bool ValueChanged
        {
            set
            {
                this.valueChanged = value;
            }

            get
            {
                return this.valueChanged;
            }
        }
    }
}
