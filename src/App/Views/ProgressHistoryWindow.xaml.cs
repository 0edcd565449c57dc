using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using Norvatec.Framework.GameObjects;

namespace App.Views
{


    /// <summary>
    /// Interaction logic for ProgressHistoryWindow.xaml
    /// </summary>
    internal sealed partial class ProgressHistoryWindow : EditorControlBase, IComponentConnector
    {

        #region Private member

        /// <summary>
        /// Each player have a color, when we rebuild the graph, the color attribute have to be the same for each player.
        /// </summary>
        private List<Brush> _colors;

        private Player player;

        /// <summary>
        /// Lines for each player created dynamically when we update the data
        /// </summary>
        private Dictionary<string, Polyline> lines;

        /// <summary>
        /// The current player progression list
        /// </summary>
        private PlayerProgress currentPlayerProgress;

        /// <summary>
        /// Define the current size of the x axis
        /// </summary>
        private double currentWidthAxisX;

        /// <summary>
        /// Defines how many session we want to see
        /// </summary>
        private int trackCountVision;

        /// <summary>
        /// Max width that the x axis can go
        /// </summary>
        private double MaxWidthAxisX;

        private SolidColorBrush selectedBrush;

        /// <summary>
        /// This is used to display the pagination
        /// </summary>
        private int numberOfPages = ResourceBinaryReader.ReadInt32(34932);

        /// <summary>
        /// The current index of the pagination
        /// </summary>
        private int currentIndexRange = ResourceBinaryReader.ReadInt32(34936);

        /// <summary>
        /// Size of the pagination
        /// </summary>
        private int iterationRange = ResourceBinaryReader.ReadInt32(34940);

        #endregion

        internal GroupBox historyGroupBox;
        internal Grid chartGrid;
        internal Grid legendGrid;
        internal GroupBox legendGroupBox;
        internal StackPanel legendPanel;
        internal Button btnHistoryNext;
        internal Button btnHistoryPrev;
        private bool isContentLoaded;

        #region Constructor

        public ProgressHistoryWindow()
        {
            InitializeComponent();
        }

        #endregion

        internal override int TrackId
        {
            get { return ResourceBinaryReader.ReadInt32(34428); }
        }

        #region Methods

        public override void Load(LoadContext context)
        {
            player = context.GetObject<Player>(((MainWindow)Window.GetWindow(this)).GameContext);
            OnSourceChanged(context, Tag);
        }

        private void InitiizeColorGraph()
        {
            _colors = new List<Brush>();
            _colors.Add(new SolidColorBrush(Colors.Red));
            _colors.Add(new SolidColorBrush(Colors.Blue));
            _colors.Add(new SolidColorBrush(Colors.Green));
            _colors.Add(new SolidColorBrush(Colors.Orange));
            _colors.Add(new SolidColorBrush(Colors.Purple));
            _colors.Add(new SolidColorBrush(Colors.Brown));
            _colors.Add(new SolidColorBrush(Colors.Magenta));
            _colors.Add(new SolidColorBrush(Colors.Teal));
            _colors.Add(new SolidColorBrush(Colors.Gold));
            _colors.Add(new SolidColorBrush(Colors.Navy));
            _colors.Add(new SolidColorBrush(Colors.Olive));
            _colors.Add(new SolidColorBrush(Colors.Maroon));
            _colors.Add(new SolidColorBrush(Colors.DeepPink));
            _colors.Add(new SolidColorBrush(Colors.SteelBlue));
            _colors.Add(new SolidColorBrush(Colors.YellowGreen));
            _colors.Add(new SolidColorBrush(Colors.Gray));
        }

        public override string Save()
        {
            return ResourceText.Resolve(ResourceStringReader.ReadString(103653));
        }

        private void LoadVisionTrack()
        {
            LoadVisionTrack(trackCountVision);
        }

        private void RebuildHomeGraph(Dictionary<string, Polyline> lines)
        {
            // draw all lines
            if (lines != null && lines.Count > 0)
            {
                Dictionary<string, Brush> colorsLine = lines.ToDictionary(c => c.Key, c => c.Value.Stroke);

                foreach (var line in colorsLine)
                {
                    addPlayerLine(line.Key, line.Value);
                }
            }
        }

        #endregion

        #region UI event

        private void btnHistoryNext_Click(object sender, RoutedEventArgs e)
        {
            if (currentIndexRange + iterationRange < numberOfPages)
            {
                currentIndexRange += ResourceBinaryReader.ReadInt32(34904);
                LoadVisionTrack();
                RebuildHomeGraph(lines);
            }
        }

        private void btnHistoryPrev_Click(object sender, RoutedEventArgs e)
        {
            if (currentIndexRange > 0)
            {
                currentIndexRange -= ResourceBinaryReader.ReadInt32(34912);
                LoadVisionTrack();
                RebuildHomeGraph(lines);
            }
        }
        #endregion

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            isContentLoaded = true;
            Uri resourceLocator = new Uri(ResourceStringReader.ReadString(121936), UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        internal Delegate CreateEventDelegate(Type delegateType, string handler)
        {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    historyGroupBox = (GroupBox)target;
                    break;
                case 2:
                    chartGrid = (Grid)target;
                    break;
                case 3:
                    legendGrid = (Grid)target;
                    break;
                case 4:
                    legendGroupBox = (GroupBox)target;
                    break;
                case 5:
                    legendPanel = (StackPanel)target;
                    break;
                case 6:
                    btnHistoryNext = (Button)target;
                    btnHistoryNext.Click += new RoutedEventHandler(btnHistoryNext_Click);
                    break;
                case 7:
                    btnHistoryPrev = (Button)target;
                    btnHistoryPrev.Click += new RoutedEventHandler(btnHistoryPrev_Click);
                    break;
                default:
                    isContentLoaded = true;
                    break;
            }
        }
    }
}
