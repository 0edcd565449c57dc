/*
 * Keeps single values in static fields, each wrapped in its own sealed class, so any code in the
 * assembly can read or replace them without passing references along; each field starts as null
 * and holds whatever was last assigned, shared by all callers.
 */
namespace App.Views {
    internal sealed class StaticHolder0042 {
        /// <summary>
        /// The array reference is shared, so changing one element changes what every reader sees.
        /// </summary>
        internal static Norvatec.Services.ServicePlayer[] Players;
    }
    internal sealed class StaticHolder0102 {
        internal static System.ServiceModel.ServiceHost Host;
    }
    internal sealed class StaticHolder0342 {
        internal static System.Windows.Controls.Image Logo;
    }
    internal sealed class StaticHolder0482 {
        internal static System.Collections.Generic.List<Norvatec.Framework.GameObjects.Staff> Staffs;
    }
    internal sealed class StaticHolder0602 {
        internal static Norvatec.Framework.GameObjects.Gamer CurrentGamer;
    }
    internal sealed class StaticHolder0672 {
        internal static Norvatec.Framework.Managers.BackupManager Backups;
    }
    internal sealed class StaticHolder1032 {
        internal static RoleAssignment Resource;
    }
    internal sealed class StaticHolder1042 {
        internal static System.Collections.Generic.List<Norvatec.Framework.GameObjects.Nation> Nations;
    }
    internal sealed class StaticHolder1072 {
        internal static System.Collections.Generic.List<Norvatec.Framework.GameObjects.Person> People;
    }
    internal sealed class StaticHolder1222 {
        internal static PlayerFilterWindow Handle;
    }
    internal sealed class StaticHolder1252 {
        internal static ObservableList<Norvatec.Framework.GameObjects.LanguageSpoken> Languages;
    }
    internal sealed class StaticHolder1292 {
        /// <summary>
        /// Like the other fields, this string starts as null, not empty.
        /// </summary>
        internal static string Text;
    }
}
