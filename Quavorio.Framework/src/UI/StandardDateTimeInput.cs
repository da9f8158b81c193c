namespace Quavorio.Framework.UI
{
    #region
    using System;

    using DevComponents.Editors.DateTimeAdv;
    #endregion

    /// <summary>
    /// Date input that remembers its original value, in the manner of StandardInput. Its
    /// ValueChanged flag hides the ValueChanged event of the date input.
    /// </summary>
    public class StandardDateTimeInput : DateTimeInput, IBaseInputControl
    {
        private DateTime originalValue;

        private bool valueChanged = false;

        /// <summary>
        /// The flag is recomputed from the current date on every change, so picking the original
        /// date again clears it.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            this.valueChanged = this.Value != this.originalValue;
        }

        public DateTime OriginalValue
        {
            set { this.originalValue = value; }
            get { return this.originalValue; }
        }

        public new bool ValueChanged
        {
            set { this.valueChanged = value; }
            get { return this.valueChanged; }
        }
    }
}
