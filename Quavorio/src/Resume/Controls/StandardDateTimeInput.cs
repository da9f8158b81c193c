namespace Quavorio.Resume.Controls
{
    /// <summary>
    /// The date input of Quavorio.Framework.UI under the name frmNewResume uses.
    /// </summary>
    public class StandardDateTimeInput : Quavorio.Framework.UI.StandardDateTimeInput
    {
    }
}
