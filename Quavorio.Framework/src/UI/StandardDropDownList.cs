namespace Quavorio.Framework.UI
{
    #region
    using System;

    using DevComponents.DotNetBar.Controls;
    #endregion

    /// <summary>
    /// Drop-down list that remembers its original value, in the manner of StandardInput.
    /// </summary>
    public class StandardDropDownList : ComboBoxEx, IBaseInputControl
    {
        private object originalValue = null;

        private bool valueChanged = false;

        /// <summary>
        /// The flag is recomputed from the current selection on every change, so choosing the
        /// original value again clears it.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this.valueChanged = !object.Equals(this.SelectedValue, this.originalValue);
        }

        public bool BindMode { get; set; }

        public object OriginalValue
        {
            set { this.originalValue = value; }
            get { return this.originalValue; }
        }

        public bool ValueChanged
        {
            set { this.valueChanged = value; }
            get { return this.valueChanged; }
        }
    }
}
