using System.Reflection;

namespace App.Views
{
    /// <summary>
    /// First page of the About tab: the program's name, version and copyright, read from its assembly.
    /// </summary>
    internal sealed partial class MainWindow2 : EditorControlBase
    {
        public MainWindow2()
        {
            InitializeComponent();
            ShowProgram();
        }

        public override void Load(LoadContext ptr)
        {
            ShowProgram();
        }

        private void ShowProgram()
        {
            Assembly assembly = typeof(MainWindow2).Assembly;
            AssemblyName name = assembly.GetName();
            AssemblyCopyrightAttribute copyright = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>();

            productLabel.Content = name.Name;
            versionLabel.Content = name.Version;
            copyrightLabel.Content = copyright == null ? null : copyright.Copyright;
        }
    }
}
