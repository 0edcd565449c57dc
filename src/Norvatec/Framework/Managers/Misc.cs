using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Norvatec.Framework.Managers
{
    /// <summary>The program's command-line arguments, without the program's own path.</summary>
    public static partial class CommandLineArgs
    {
        public static string[] Get()
        {
            return Environment.GetCommandLineArgs().Skip(1).ToArray();
        }
    }

    /// <summary>
    /// Loads the module assemblies (*.dll) found in the Modules folder beside the program, once.
    /// </summary>
    public static partial class ModuleLoader
    {
        private static readonly List<Assembly> modules = new List<Assembly>();
        private static bool loaded;

        public static void LoadModules()
        {
            lock (modules)
            {
                if (loaded)
                    return;
                loaded = true;
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules");
                if (!Directory.Exists(folder))
                    return;
                foreach (string file in Directory.GetFiles(folder, "*.dll"))
                    modules.Add(Assembly.LoadFrom(file));
            }
        }
    }

    public static partial class UiStrings
    {
        /// <summary>The empty text shown where there is nothing to show.</summary>
        public static readonly string _nullString = string.Empty;
    }

    public static partial class MaximizedFlag
    {
        public static void Set(Config config, bool maximized)
        {
            config.WindowMaximized = maximized;
        }
    }

    /// <summary>Event handlers shared by every main window, created once.</summary>
    public sealed partial class FavoriteMatchCaches
    {
        public static readonly FavoriteMatchCaches Instance = new FavoriteMatchCaches();

        public static RunWorkerCompletedEventHandler WorkerCompletedHandler;

        /// <summary>Closes the popup holding the panel once the keyboard focus has left the panel.</summary>
        public void HandleKeyboardFocusChanged(object sender, KeyboardFocusChangedEventArgs e)
        {
            FrameworkElement panel = sender as FrameworkElement;
            if (panel == null || panel.IsKeyboardFocusWithin)
                return;
            Popup popup = panel.Parent as Popup;
            if (popup != null)
                popup.IsOpen = false;
        }

        /// <summary>Logs the error a finished background job ended with.</summary>
        public void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                App.Views.Logger.LogError(App.Views.ErrorCategories.General, e.Error);
        }
    }
}
