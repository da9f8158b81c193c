// Stand-in for the UI control suite (DevComponents DotNetBar.Rendering): the global renderer and its
// colour table. They keep the colour scheme last chosen (RibbonControl.Office2007ColorTable or
// RibbonPredefinedColorSchemes); the stand-in controls draw with plain WinForms looks.
namespace DevComponents.DotNetBar.Rendering
{
    public class BaseRenderer
    {
    }

    public class Office2007Renderer : BaseRenderer
    {
        private Office2007ColorTable colorTable = new Office2007ColorTable(eOffice2007ColorScheme.Blue);

        public Office2007ColorTable ColorTable
        {
            get { return colorTable; }
            internal set { colorTable = value; }
        }
    }

    public class Office2007ColorTable
    {
        internal Office2007ColorTable(eOffice2007ColorScheme scheme)
        {
            InitialColorScheme = scheme;
        }

        public eOffice2007ColorScheme InitialColorScheme { get; private set; }
    }

    public static class GlobalManager
    {
        private static readonly Office2007Renderer renderer = new Office2007Renderer();

        public static BaseRenderer Renderer { get { return renderer; } }

        internal static void SetColorScheme(eOffice2007ColorScheme scheme)
        {
            renderer.ColorTable = new Office2007ColorTable(scheme);
        }
    }
}
