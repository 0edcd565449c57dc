/*
 * Binds eighteen WPF text boxes, six each, to the Source, Target and Options settings objects,
 * with every property path and update trigger read from resources. Save records the panel,
 * persists the settings and returns a message built from resource strings.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views
{
   internal sealed partial class SettingsPanel : TeamPageBase
   {
      public SettingsPanel()
      {
         InitializeComponent();
      }

      internal override int TrackId
      {
         get { return ResourceBinaryReader.ReadInt32(41480); }
      }

      public override void Load(LoadContext context)
      {
         // If any Bind throws, the boxes after it stay unbound, and the exception is only logged,
         // so Load still returns normally.
         try
         {
            // All three groups reuse the same six path ids, so the settings objects must expose
            // matching property names, while each box gets its own trigger id.
            Bind(SourceNameBox, PanelSettings.Source, 135007, 41484);
            Bind(SourceTypeBox, PanelSettings.Source, 135020, 41488);
            Bind(SourcePathBox, PanelSettings.Source, 135033, 41492);
            Bind(SourceUserBox, PanelSettings.Source, 135046, 41496);
            Bind(SourcePortBox, PanelSettings.Source, 135059, 41500);
            Bind(SourceTimeoutBox, PanelSettings.Source, 135072, 41504);

            Bind(TargetNameBox, PanelSettings.Target, 135007, 41508);
            Bind(TargetTypeBox, PanelSettings.Target, 135020, 41512);
            Bind(TargetPathBox, PanelSettings.Target, 135033, 41516);
            Bind(TargetUserBox, PanelSettings.Target, 135046, 41520);
            Bind(TargetPortBox, PanelSettings.Target, 135059, 41524);
            Bind(TargetTimeoutBox, PanelSettings.Target, 135072, 41528);

            Bind(OptionsNameBox, PanelSettings.Options, 135007, 41532);
            Bind(OptionsTypeBox, PanelSettings.Options, 135020, 41536);
            Bind(OptionsPathBox, PanelSettings.Options, 135033, 41540);
            Bind(OptionsUserBox, PanelSettings.Options, 135046, 41544);
            Bind(OptionsPortBox, PanelSettings.Options, 135059, 41548);
            Bind(OptionsTimeoutBox, PanelSettings.Options, 135072, 41552);
         }
         catch (Exception e)
         {
            ErrorLogger.Log(e.ToString());
         }
      }

      public override string Save()
      {
         // Recording runs before PanelSettings.Save, so it has already happened even if saving
         // throws.
         RecordSave(ResourceBinaryReader.ReadInt32(41556), this);
         PanelSettings.Save();
         return ResourceText.Get(ResourceStringReader.ReadString(134743), ResourceStringReader.ReadString(134840));
      }

      private static void Bind(TextBox box, object source, int pathId, int triggerId)
      {
         // The binding has no explicit Source, so its path resolves against this DataContext.
         box.DataContext = source;
         var binding = new Binding(ResourceStringReader.ReadString(pathId));
         // The resource integer is cast to the enum without range checking.
         binding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(triggerId);
         box.SetBinding(TextBox.TextProperty, binding);
      }
   }
}
