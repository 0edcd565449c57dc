/*
 * Holds a club, an affiliation kind and an affiliation, and loads a flag picture for the club's
 * nation into a WPF Image, whose source the Flag property exposes. The constructor stores its
 * arguments, then builds the picture's URI by joining strings read from resources with the
 * season-start language and the nation id, and loads the result as a BitmapImage. Team and Type
 * are plain get/set wrappers over the stored fields.
 */
using System;

namespace App.Views
{
    internal sealed class TeamFlagPresenter
    {
        private Norvatec.Framework.GameObjects.Affiliation affiliation;
        private Norvatec.Windows.Wpf.Pages.AffType type;
        private Norvatec.Framework.GameObjects.Club team;
        private System.Windows.Controls.Image flagImage;
        /// <summary>
        /// An exception thrown while the bitmap is being built is absorbed by the inner catch, so
        /// flagImage keeps no new source; the outer catch logs any other exception through
        /// ErrorLogger and the Unexpected error category.
        /// </summary>
        public TeamFlagPresenter(Norvatec.Framework.GameObjects.Affiliation affiliation, Norvatec.Windows.Wpf.Pages.AffType type, Norvatec.Framework.GameObjects.Club team)
        {
            try
            {
                this.affiliation = affiliation;
                this.type = type;
                this.team = team;
                try
                {
                    flagImage = new System.Windows.Controls.Image();
                    System.Windows.Media.Imaging.BitmapImage bitmap = new System.Windows.Media.Imaging.BitmapImage();
                    bitmap.BeginInit();
                    System.Windows.Media.Imaging.BitmapImage target = bitmap;
                    // The array length, the slot indices and the UriKind are all read from
                    // ResourceBinaryReader, so those values set the order of the five parts, not
                    // the order of these lines.
                    object[] parts = new object[ResourceBinaryReader.ReadInt32(26884)];

                    parts[ResourceBinaryReader.ReadInt32(26888)] = ResourceStringReader.ReadString(5752);
                    parts[ResourceBinaryReader.ReadInt32(26892)] = Assets.SeasonStart.Language;
                    parts[ResourceBinaryReader.ReadInt32(26896)] = ResourceStringReader.ReadString(27798);
                    parts[ResourceBinaryReader.ReadInt32(26900)] = team.Nation.Id;
                    parts[ResourceBinaryReader.ReadInt32(26904)] = ResourceStringReader.ReadString(27853);
                    target.UriSource = new System.Uri(string.Concat(parts), (System.UriKind)
                        ResourceBinaryReader.ReadInt32(26908));
                    // EndInit must come after UriSource is set, because a BitmapImage takes its
                    // source only between BeginInit and EndInit.
                    bitmap.EndInit();
                    flagImage.Source = bitmap;
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception ex)
            {
                LogEntry entry = ErrorLogger.Log(ex.Message);
                ErrorCategories.Unexpected.Error(ex);
            }
        }

        public Norvatec.Framework.GameObjects.Club Team
        {
            get
            {
                return team;
            }

            set
            {
                team = value;
            }
        }

        public Norvatec.Windows.Wpf.Pages.AffType Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        public System.Windows.Media.ImageSource Flag
        {
            get
            {
                return flagImage.Source;
            }

            // Setting Flag replaces the picture that was loaded in the constructor.
            set
            {
                flagImage.Source = value;
            }
        }
    }
}
