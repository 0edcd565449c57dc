/*
 * Starts the program: after strong-name and debugger checks, Main builds folder paths beside the
 * entry assembly, asks for confirmation when neither script folder exists, sets up error logging
 * and runs one of two WPF applications chosen by the command-line arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Norvatec.Services;
namespace App.Views
{
  internal sealed class Startup
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [DebuggerNonUserCode]
    [STAThread]
    static void Main(string[] args)
    {
      // These run before the try block, so their exceptions skip the error box.
      StrongNameVerifier.EnsureStrongName();
      DebuggerChecks.ThrowIfDebuggerAttached();
      try
      {
        string pathtorun = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

        string pathconf = Path.Combine(pathtorun, "NORVATECLauncher");
        string pathsave = Path.Combine(pathconf, "save", "script");
        string pathnew = Path.Combine(pathconf, "new", "script");
        string pathUpdate = Path.Combine(pathtorun, "update");
        try { Directory.CreateDirectory(pathtorun); } catch { }
        // Non-recursive Directory.Delete removes only an empty folder, and any failure is ignored.
        try { if (Directory.Exists(pathUpdate)) { Directory.Delete(pathUpdate); } } catch { }

        // When both script folders are missing, start-up stops unless the update is accepted; either one is enough to go on.
        if (!Directory.Exists(pathsave) && !Directory.Exists(pathnew))
        {
          MessageBoxResult updateResult = MessageBox.Show("Aktuell wird noch die alte MiniNORVATEC_BETA verwendet.\nMöchten Sie ein Update auf die neue MiniNORVATEC durchführen?","Update",MessageBoxButton.YesNo, MessageBoxImage.Warning);
          if (updateResult != MessageBoxResult.Yes) return;
        }
        ErrorCategories.Initialize();
        // With no arguments UpdateApp runs, while any argument equal to "update" ignoring case,
        // such as "UPDATE", selects NormalApp.
        bool update = true;
        foreach (string item in args)
        {
          if (string.Equals(item, "update", StringComparison.OrdinalIgnoreCase)) update = false;
        }

        ErrorLogger.Register(new CallbackDispatcher());


        if(update == true) UpdateApp(); 
        else NormalApp();
      }
      catch(Exception ex)
      {
        // Shows any exception from the steps above, including one raised while an app runs, then
        // Main ends.
        MessageBoxResult messageBoxResult = MessageBox.Show(ex.ToString(), "Fehler ", MessageBoxButton.OK, MessageBoxImage.Error);
      }
    }

    /// <summary>
    /// Run blocks until the application exits.
    /// </summary>
    static void UpdateApp()
    {
      App2 app = new App2();
      app.Initialize();
      app.Run();
    }


    static void NormalApp()
    {
      Norvatec.Windows.Wpf.MiniNorvatec.App app = new Norvatec.Windows.Wpf.MiniNorvatec.App();
      app.InitializeComponent();
      app.Run();
    }
  }

}
