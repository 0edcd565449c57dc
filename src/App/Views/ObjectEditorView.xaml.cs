/*
 * Shows and edits a Knowledge object's nation and level. The host sets TargetObject and calls
 * LoadData, which copies the nation name, the level and an id-based preview image into the
 * controls. ApplyChanges later writes the stored nation and the parsed level back to TargetObject.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    ///     Interaction logic for ObjectEditorView.xaml
    /// </summary>
    internal sealed partial class ObjectEditorView : UserControl
    {
        public bool _isTeamManager;
        public Knowledge TargetObject;
        /// <summary>
        /// Holds the nation id captured by LoadData for ApplyChanges to resolve later.
        /// </summary>
        private LoadContext _selectedNationId;

        public ObjectEditorView()
        {
            _isTeamManager = ResourceBinaryReader.ReadInt32(16444) != 0;
            TargetObject = null;
            _selectedNationId = LoadContext.Empty;

            InitializeComponent();
        }

        public void LoadData()
        {
            // TargetObject must be set first, because its Nation is read directly.
            _selectedNationId = TargetObject.Nation.UniqueId;

            NameTextBox.Text = TargetObject.Nation.Name;
            ValueTextBox.Text = Convert.ToString(TargetObject.Level);
            UpdateLevelBar(TargetObject.Level);

            LoadImage(TargetObject.Nation.Id);
        }
        
        private void LoadImage(int objectId)
        {
            var image = new BitmapImage();
            image.BeginInit();
            // The path is built from the nation's numeric Id, so id 7 loads
            // \Images\Players\Big\7.png; the UriKind comes from resources.
            image.UriSource = new System.Uri("\\Images\\Players\\Big\\" + objectId + ".png", (System.UriKind)ResourceBinaryReader.ReadInt32(16360));
            image.EndInit();

            PreviewImage.Source = null;
            PreviewImage.Source = image;
            PreviewImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(16364);
        }
        
        public void ApplyChanges()
        {
            if (_selectedNationId != ResourceBinaryReader.ReadInt32(16400))
            {
                // Resolves the stored id through the game context of the hosting window, which
                // must implement IPageHost or the cast throws.
                TargetObject.Nation = _selectedNationId.GetObject<Nation>(((IPageHost)Window.GetWindow(this)).GameContext);

                byte level;
                // Non-numeric text, or a number outside 0–255 such as "300", fails the parse and
                // leaves Level unchanged. The level bar is still refreshed below.
                if (byte.TryParse(ValueTextBox.Text, out level))
                    TargetObject.Level = level;

                UpdateLevelBar(TargetObject.Level);
            }
        }
    }
}
