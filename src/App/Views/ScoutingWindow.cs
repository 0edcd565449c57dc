using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Scouting;

namespace App.Views
{
	internal sealed partial class ScoutingWindow : EditorControlBase, IComponentConnector
	{
		private readonly Thickness MARGIN_GOALKEEPER;

		private readonly Thickness MARGIN_SWEEPER;

		private readonly Thickness MARGIN_DEFENDER;

		private readonly Thickness MARGIN_DEFENSIVE_MIDFIELDER;

		private readonly Thickness MARGIN_MIDFIELDER;

		private readonly Thickness MARGIN_ATTACKING_MIDFIELDER;

		private readonly Thickness MARGIN_STRIKER;

		private const short MAX_GK = 1;

		private const short MAX_SW = 1;

		private const short MAX_DC = 3;

		private const short MAX_DL = 1;

		private const short MAX_DR = 1;

		private const short MAX_DMC = 2;

		private const short MAX_WBL = 1;

		private const short MAX_WBR = 1;

		private const short MAX_MC = 3;

		private const short MAX_ML = 1;

		private const short MAX_MR = 1;

		private const short MAX_AMC = 3;

		private const short MAX_AML = 1;

		private const short MAX_AMR = 1;

		private const short MAX_FS = 4;

		private const double IconWidth = 90.0;

		private BestFormations _bestFormations;

		private Formation _selectedFormation;

		private bool _bFormationsRecalcnEnabled;

		internal StackPanel formationPanel;

		internal ComboBox conditionComboBox;

		internal StackPanel conditionPanel;

		internal GroupBox ratingGroupBox;

		internal StackPanel ratingPanel;

		internal GroupBox positionGroupBox;

		internal StackPanel positionPanel;

		internal Grid pitchGrid;

		internal ComboBox tacticsComboBox;

		internal ImageCardView pitchView;

		private bool isContentLoaded;

		public ScoutingWindow()
		{
			MARGIN_GOALKEEPER = new Thickness(ResourceBinaryReader.ReadDouble(28652), ResourceBinaryReader.ReadDouble(28660), ResourceBinaryReader.ReadDouble(28668), ResourceBinaryReader.ReadDouble(28676));
			MARGIN_SWEEPER = new Thickness(ResourceBinaryReader.ReadDouble(28684), ResourceBinaryReader.ReadDouble(28692), ResourceBinaryReader.ReadDouble(28700), ResourceBinaryReader.ReadDouble(28708));
			MARGIN_DEFENDER = new Thickness(ResourceBinaryReader.ReadDouble(28716), ResourceBinaryReader.ReadDouble(28724), ResourceBinaryReader.ReadDouble(28732), ResourceBinaryReader.ReadDouble(28740));
			MARGIN_DEFENSIVE_MIDFIELDER = new Thickness(ResourceBinaryReader.ReadDouble(28748), ResourceBinaryReader.ReadDouble(28756), ResourceBinaryReader.ReadDouble(28764), ResourceBinaryReader.ReadDouble(28772));
			MARGIN_MIDFIELDER = new Thickness(ResourceBinaryReader.ReadDouble(28780), ResourceBinaryReader.ReadDouble(28788), ResourceBinaryReader.ReadDouble(28796), ResourceBinaryReader.ReadDouble(28804));
			MARGIN_ATTACKING_MIDFIELDER = new Thickness(ResourceBinaryReader.ReadDouble(28812), ResourceBinaryReader.ReadDouble(28820), ResourceBinaryReader.ReadDouble(28828), ResourceBinaryReader.ReadDouble(28836));
			MARGIN_STRIKER = new Thickness(ResourceBinaryReader.ReadDouble(28844), ResourceBinaryReader.ReadDouble(28852), ResourceBinaryReader.ReadDouble(28860), ResourceBinaryReader.ReadDouble(28868));
			_bFormationsRecalcnEnabled = ResourceBinaryReader.ReadInt32(28876) != 0;
			InitializeComponent();
		}

		internal override int TrackId => ResourceBinaryReader.ReadInt32(27904);

		private void Button_Click(object sender, RoutedEventArgs e)
		{
		}

		private static int ComparePositionCounts(KeyValuePair<LoadContext, short> x, KeyValuePair<LoadContext, short> y)
		{
			if (x.Value == y.Value)
			{
				return 0;
			}
			if (x.Value > y.Value)
			{
				return 1;
			}
			return -1;
		}

		private static int CompareRatings(KeyValuePair<string, double> x, KeyValuePair<string, double> y)
		{
			if (x.Value == y.Value)
			{
				return 0;
			}
			if (x.Value > y.Value)
			{
				return 1;
			}
			return -1;
		}

		private int CountPositionInFormation(Formation formation, EnumPlayerPositions position)
		{
			int num = 0;
			foreach (KeyValuePair<LoadContext, short> position2 in formation.Positions)
			{
				if (formation.GetPositionCountFromFormation(position2.Key) == position)
				{
					num++;
				}
			}
			return num;
		}

		private double GetIconLayout(int num, int idx, int col, out HorizontalAlignment alignment, out bool isDefenceOnly)
		{
			double result = ResourceBinaryReader.ReadDouble(28368);
			alignment = (HorizontalAlignment)ResourceBinaryReader.ReadInt32(28376);
			isDefenceOnly = ResourceBinaryReader.ReadInt32(28380) != 0;
			bool firstCase;
			if (num == 0 && ResourceBinaryReader.ReadInt32(28384) == col)
			{
				firstCase = ResourceBinaryReader.ReadInt32(28400) != 0;
			}
			else
			{
				firstCase = (col != ResourceBinaryReader.ReadInt32(28388)) ? (ResourceBinaryReader.ReadInt32(28396) != 0) : (num == ResourceBinaryReader.ReadInt32(28392));
			}
			if (firstCase)
			{
				result = ResourceBinaryReader.ReadDouble(28404);
				alignment = (HorizontalAlignment)ResourceBinaryReader.ReadInt32(28412);
			}
			else if ((col != ResourceBinaryReader.ReadInt32(28416)) ? (ResourceBinaryReader.ReadInt32(28424) != 0) : (num == ResourceBinaryReader.ReadInt32(28420)))
			{
				alignment = (HorizontalAlignment)ResourceBinaryReader.ReadInt32(28428);
				result = ResourceBinaryReader.ReadDouble(28432);
			}
			else if ((col != ResourceBinaryReader.ReadInt32(28440)) ? (ResourceBinaryReader.ReadInt32(28448) != 0) : (num == ResourceBinaryReader.ReadInt32(28444)))
			{
				alignment = (HorizontalAlignment)ResourceBinaryReader.ReadInt32(28452);
				result = ResourceBinaryReader.ReadDouble(28456);
				isDefenceOnly = ResourceBinaryReader.ReadInt32(28464) != 0;
			}
			else if ((col != ResourceBinaryReader.ReadInt32(28468)) ? (ResourceBinaryReader.ReadInt32(28476) != 0) : (num == ResourceBinaryReader.ReadInt32(28472)))
			{
				isDefenceOnly = ResourceBinaryReader.ReadInt32(28480) != 0;
				alignment = (HorizontalAlignment)ResourceBinaryReader.ReadInt32(28484);
				result = ResourceBinaryReader.ReadDouble(28488);
			}
			else if ((col != ResourceBinaryReader.ReadInt32(28496)) ? (ResourceBinaryReader.ReadInt32(28504) != 0) : (num == ResourceBinaryReader.ReadInt32(28500)))
			{
				isDefenceOnly = ResourceBinaryReader.ReadInt32(28508) != 0;
				alignment = (HorizontalAlignment)ResourceBinaryReader.ReadInt32(28512);
				result = ResourceBinaryReader.ReadDouble(28516);
			}
			return result;
		}

		private int CountPosition(EnumPlayerPositions position, List<EnumPlayerPositions> positions)
		{
			int num = 0;
			foreach (EnumPlayerPositions position2 in positions)
			{
				if (position2 == position)
				{
					num++;
				}
			}
			return num;
		}

		private int GetPositionOrder(EnumPlayerPositions position)
		{
			int result = ResourceBinaryReader.ReadInt32(28532);
			switch (position)
			{
			case EnumPlayerPositions.Goalkeeper:
				return ResourceBinaryReader.ReadInt32(28536);
			case EnumPlayerPositions.Sweeper:
				return ResourceBinaryReader.ReadInt32(28540);
			case EnumPlayerPositions.DefenderCentral:
				return ResourceBinaryReader.ReadInt32(28544);
			case EnumPlayerPositions.DefenderLeft:
				return ResourceBinaryReader.ReadInt32(28548);
			case EnumPlayerPositions.DefenderRight:
				return ResourceBinaryReader.ReadInt32(28552);
			case EnumPlayerPositions.DefensiveMidfielder:
				return ResourceBinaryReader.ReadInt32(28556);
			case EnumPlayerPositions.WingBackLeft:
				return ResourceBinaryReader.ReadInt32(28560);
			case EnumPlayerPositions.WingBackRight:
				return ResourceBinaryReader.ReadInt32(28564);
			case EnumPlayerPositions.MidfielderCentral:
				return ResourceBinaryReader.ReadInt32(28568);
			case EnumPlayerPositions.MidfielderLeft:
				return ResourceBinaryReader.ReadInt32(28572);
			case EnumPlayerPositions.MidfielderRight:
				return ResourceBinaryReader.ReadInt32(28576);
			case EnumPlayerPositions.AttackingMidfielderCentral:
				return ResourceBinaryReader.ReadInt32(28580);
			case EnumPlayerPositions.AttackingMidfielderLeft:
				return ResourceBinaryReader.ReadInt32(28584);
			case EnumPlayerPositions.AttackingMidfielderRight:
				return ResourceBinaryReader.ReadInt32(28588);
			case EnumPlayerPositions.Striker:
			case EnumPlayerPositions.ForwardCentral:
				return ResourceBinaryReader.ReadInt32(28592);
			default:
				return result;
			}
		}

		private double GetPositionLeftMargin(EnumPlayerPositions position)
		{
			double result = ResourceBinaryReader.ReadDouble(28596);
			switch (position)
			{
			case EnumPlayerPositions.Goalkeeper:
				return MARGIN_GOALKEEPER.Left;
			case EnumPlayerPositions.Sweeper:
				return MARGIN_SWEEPER.Left;
			case EnumPlayerPositions.DefenderLeft:
			case EnumPlayerPositions.DefenderCentral:
			case EnumPlayerPositions.DefenderRight:
				return MARGIN_DEFENDER.Left;
			case EnumPlayerPositions.WingBackLeft:
			case EnumPlayerPositions.WingBackRight:
			case EnumPlayerPositions.DefensiveMidfielder:
				return MARGIN_DEFENSIVE_MIDFIELDER.Left;
			case EnumPlayerPositions.MidfielderLeft:
			case EnumPlayerPositions.MidfielderCentral:
			case EnumPlayerPositions.MidfielderRight:
				return MARGIN_MIDFIELDER.Left;
			case EnumPlayerPositions.AttackingMidfielderLeft:
			case EnumPlayerPositions.AttackingMidfielderCentral:
			case EnumPlayerPositions.AttackingMidfielderRight:
				return MARGIN_ATTACKING_MIDFIELDER.Left;
			case EnumPlayerPositions.Striker:
			case EnumPlayerPositions.ForwardCentral:
				return MARGIN_STRIKER.Left;
			default:
				return result;
			}
		}

		private bool IsCentralPosition(EnumPlayerPositions position)
		{
			switch (position)
			{
			case EnumPlayerPositions.Goalkeeper:
			case EnumPlayerPositions.Sweeper:
			case EnumPlayerPositions.DefenderCentral:
			case EnumPlayerPositions.DefensiveMidfielder:
			case EnumPlayerPositions.MidfielderCentral:
			case EnumPlayerPositions.AttackingMidfielderCentral:
			case EnumPlayerPositions.Striker:
			case EnumPlayerPositions.ForwardCentral:
				return true;
			case EnumPlayerPositions.DefenderLeft:
			case EnumPlayerPositions.DefenderRight:
			case EnumPlayerPositions.WingBackLeft:
			case EnumPlayerPositions.WingBackRight:
			case EnumPlayerPositions.MidfielderLeft:
			case EnumPlayerPositions.MidfielderRight:
			case EnumPlayerPositions.AttackingMidfielderLeft:
			case EnumPlayerPositions.AttackingMidfielderRight:
				return false;
			default:
				return true;
			}
		}

		private bool IsLeftPosition(EnumPlayerPositions position)
		{
			switch (position)
			{
			case EnumPlayerPositions.DefenderLeft:
			case EnumPlayerPositions.WingBackLeft:
			case EnumPlayerPositions.MidfielderLeft:
			case EnumPlayerPositions.AttackingMidfielderLeft:
				return true;
			case EnumPlayerPositions.Goalkeeper:
			case EnumPlayerPositions.Sweeper:
			case EnumPlayerPositions.DefenderCentral:
			case EnumPlayerPositions.DefenderRight:
			case EnumPlayerPositions.WingBackRight:
			case EnumPlayerPositions.DefensiveMidfielder:
			case EnumPlayerPositions.MidfielderCentral:
			case EnumPlayerPositions.MidfielderRight:
			case EnumPlayerPositions.AttackingMidfielderCentral:
			case EnumPlayerPositions.AttackingMidfielderRight:
			case EnumPlayerPositions.Striker:
			case EnumPlayerPositions.ForwardCentral:
				return false;
			default:
				return false;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (isContentLoaded)
			{
				return;
			}
			isContentLoaded = true;
			Uri resourceLocator = new Uri("/NORVATEC;component/ext/forms/suggestedformations.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		internal Delegate CreateHandler(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId - ResourceBinaryReader.ReadInt32(28644))
			{
			case 0:
				formationPanel = (StackPanel)target;
				break;
			case 1:
				conditionComboBox = (ComboBox)target;
				conditionComboBox.SelectionChanged += cmbCondition_SelectionChanged;
				break;
			case 2:
				conditionPanel = (StackPanel)target;
				break;
			case 3:
				ratingGroupBox = (GroupBox)target;
				break;
			case 4:
				ratingPanel = (StackPanel)target;
				break;
			case 5:
				positionGroupBox = (GroupBox)target;
				break;
			case 6:
				positionPanel = (StackPanel)target;
				break;
			case 7:
				pitchGrid = (Grid)target;
				break;
			case 8:
				tacticsComboBox = (ComboBox)target;
				tacticsComboBox.SelectionChanged += cmbTactics_SelectionChanged;
				break;
			case 9:
				pitchView = (ImageCardView)target;
				break;
			default:
				isContentLoaded = true;
				break;
			}
		}
	}
}
