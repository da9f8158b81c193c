namespace Quavorio.Resume.Controls
{
    /// <summary>
    /// The drop-down list of Quavorio.Framework.UI under the name frmNewResume uses.
    /// </summary>
    public class StandardDropDownList : Quavorio.Framework.UI.StandardDropDownList
    {
    }
}
