/*
 * Shows one staff member's attributes as nine images on a page. Load searches the window's
 * PlayerStaffs list for the entry whose Address is the very object passed in, chooses which Staff
 * to display from that result, and then calls LoadImages. LoadImages builds one relative image
 * path per attribute from the language image folder and the attribute value cast to byte.
 * InitializeComponent loads the skin markup once, and during that load Connect stores each named
 * element in its field by connection id. The Thumb fields must therefore be set before Load runs,
 * and Load writes the currentStaff and playerStaff fields that LoadImages reads.
 */
namespace App.Views
{
    using Norvatec.Framework;
    using Norvatec.Framework.GameObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shapes;

    internal sealed class StaffPage : EditorControlBase, IComponentConnector
    {
        internal GroupBox PageGroup;
        internal Grid ContentGrid;
        internal Rectangle Divider;
        internal Image Thumb1;
        internal Image Thumb2;
        internal Image Thumb3;
        internal Image Thumb4;
        internal Image Thumb5;
        internal Image Thumb6;
        internal Image Thumb7;
        internal Image Thumb8;
        internal Image Thumb9;
        /// <summary>
        /// Set by InitializeComponent so the markup loads once, and by Connect for any id outside 1
        /// to 12.
        /// </summary>
        private bool isContentLoaded;
        /// <summary>
        /// Starting values only; every call to Load overwrites both this field and playerStaff.
        /// </summary>
        private Staff currentStaff = StaffSlot.Value;
        private PlayerStaff playerStaff = PlayerStaffCache.Value;

        public StaffPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Read from the resource reader at a fixed offset on every get; nothing is cached here.
        /// </summary>
        internal override int TrackId
        {
            get
            {
                return ResourceBinaryReader.ReadInt32(32208);
            }
        }

        public override void Load(LoadContext ptr)
        {
            // Holds the load pointer so the Find predicate can compare each entry's Address
            // against it.
            StaffPage.PlayerLookup lookup = new StaffPage.PlayerLookup();
            lookup.Pointer = ptr;
            // Assigns playerStaff from the search on every call. When that result equals
            // StateSlot100.Owner, the staff member comes from GetObject<Staff> with the load pointer;
            // otherwise it is derived from the matched entry.
            if ((this.playerStaff = ((GameContext2)Window.GetWindow(this).DataContext).PlayerStaffs.Find(new Predicate<PlayerStaff>(lookup.MatchesPlayer))) == StateSlot100.Owner)
            {
                // Window.GetWindow(this) returns null for a page that is not inside a window, so
                // Load needs a hosting MainWindow whose DataContext is a GameContext2.
                this.currentStaff = lookup.Pointer.GetObject<Staff>(((MainWindow)Window.GetWindow(this)).GameContext);
            }
            else
            {
                this.currentStaff = this.playerStaff.Staff;
            }
            // Images are rebuilt only after currentStaff has been chosen above, because every path
            // below reads from it.
            this.LoadImages();
        }

        private void LoadImages()
        {
            // One folder prefix is shared by all nine image paths.
            string imageFolder = LanguageSettings.ImageFolder;
            BitmapImage source = new BitmapImage();
            source.BeginInit();
            BitmapImage item = source;
            // The parts are joined with no separator added, so with a folder of "Images" and a
            // ScoutingRating of 15 the path becomes
            // "Images/PlayerImage/15/Others/Staff_PhotoWhite.jpg"; the byte cast limits the number
            // segment to 0 to 255.
            object[] objArray1 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.ScoutingRating, @"/Others/Staff_PhotoWhite.jpg" };
            // UriSource has to be assigned between BeginInit and EndInit; EndInit is what applies
            // the settings and starts the load.
            item.UriSource = new Uri(string.Concat(objArray1), UriKind.Relative);
            this.Thumb7.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage1 = source;
            // Same pattern for each block below, with one attribute per Image: here HitsTheBall
            // feeds Thumb5.
            object[] objArray2 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.HitsTheBall, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage1.UriSource = new Uri(string.Concat(objArray2), UriKind.Relative);
            this.Thumb5.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage2 = source;
            // CoachingRating feeds Thumb6.
            object[] objArray3 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.CoachingRating, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage2.UriSource = new Uri(string.Concat(objArray3), UriKind.Relative);
            this.Thumb6.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage3 = source;
            // Consistency feeds Thumb3.
            object[] objArray4 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.Consistency, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage3.UriSource = new Uri(string.Concat(objArray4), UriKind.Relative);
            this.Thumb3.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage4 = source;
            // FitnessRating feeds Thumb9.
            object[] objArray5 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.FitnessRating, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage4.UriSource = new Uri(string.Concat(objArray5), UriKind.Relative);
            this.Thumb9.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage5 = source;
            // MedicalRating feeds Thumb8.
            object[] objArray6 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.MedicalRating, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage5.UriSource = new Uri(string.Concat(objArray6), UriKind.Relative);
            this.Thumb8.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage6 = source;
            // Arrivals feeds Thumb1.
            object[] objArray7 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.Arrivals, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage6.UriSource = new Uri(string.Concat(objArray7), UriKind.Relative);
            this.Thumb1.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage7 = source;
            // Arrivals is read again here and feeds Thumb2.
            object[] objArray8 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.Arrivals, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage7.UriSource = new Uri(string.Concat(objArray8), UriKind.Relative);
            this.Thumb2.Source = source;
            source.EndInit();
            source = new BitmapImage();
            source.BeginInit();
            BitmapImage bitmapImage8 = source;
            // Reads through StaffMentalAttributes, so that object must be non-null; the value
            // feeds Thumb4.
            object[] objArray9 = new object[] { imageFolder, @"/PlayerImage/", (byte)this.currentStaff.StaffMentalAttributes.Level_Of_Discipline, @"/Others/Staff_PhotoWhite.jpg" };
            bitmapImage8.UriSource = new Uri(string.Concat(objArray9), UriKind.Relative);
            this.Thumb4.Source = source;
            source.EndInit();
        }

        /// <summary>
        /// Loads the markup from the URI that getSkinURI&lt;StaffPage&gt;() returns, so the skin
        /// decides which layout file applies; once the flag is set, later calls do nothing.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this.isContentLoaded)
            {
                this.isContentLoaded = true;
                Uri resourceLocator = Arts.Components.Utilities.getSkinURI<StaffPage>();
                Application.LoadComponent(this, resourceLocator);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal Delegate CreateEventHandler(Type delegateType, string handler)
        {
            // Binds the named method on this instance; CreateDelegate throws if no method with
            // that name fits the delegate type.
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Each id stands for one named element in the markup; ids 1 to 12 store the element
            // and return before the flag assignment below.
            switch (connectionId)
            {
                case 1:
                    this.PageGroup = (GroupBox)target;
                    return;

                case 2:
                    this.ContentGrid = (Grid)target;
                    return;

                case 3:
                    this.Divider = (Rectangle)target;
                    return;

                case 4:
                    this.Thumb1 = (Image)target;
                    return;

                case 5:
                    this.Thumb2 = (Image)target;
                    return;

                case 6:
                    this.Thumb3 = (Image)target;
                    return;

                case 7:
                    this.Thumb4 = (Image)target;
                    return;

                case 8:
                    this.Thumb5 = (Image)target;
                    return;

                case 9:
                    this.Thumb6 = (Image)target;
                    return;

                case 10:
                    this.Thumb7 = (Image)target;
                    return;

                case 11:
                    this.Thumb8 = (Image)target;
                    return;

                case 12:
                    this.Thumb9 = (Image)target;
                    return;
            }
            // Reached only for an id that none of the cases handle.
            this.isContentLoaded = true;
        }

        /// <summary>
        /// Carries the load pointer into the predicate, so Find can match entries against it.
        /// </summary>
        private sealed class PlayerLookup
        {
            public LoadContext Pointer;

            internal bool MatchesPlayer(PlayerStaff q)
            {
                // Compares by reference identity and ignores any Equals override, so only the
                // exact same object instance matches; an equal but separate copy does not.
                return object.ReferenceEquals(q.Address, this.Pointer);
            }
        }
    }
}
