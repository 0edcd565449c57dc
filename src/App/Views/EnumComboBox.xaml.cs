/*
 * A panel with two linked combo boxes: KindCombo picks a kind of restriction and TargetCombo lists
 * the items of that kind. ApplyTreatmentInfo fetches a PlayersTreatmentInfo from a LoadContext,
 * fills KindCombo, then selects a kind and a target from the first set field of that info. Four
 * fill helpers rebuild TargetCombo from the matching collection of the DataContext, sorted by
 * Name, and the selection handler calls them when the kind changes. The helpers need DataContext
 * to be a GameContext2, and ApplyTreatmentInfo needs the panel to sit in a window that implements
 * IPageHost.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views {
  /// <summary>
  /// Interaction logic for EnumComboBox.xaml
  /// </summary>
  internal sealed partial class PlayerTreatmentPanel : UserControl {
    /// <summary>
    /// Starts at PlayersTreatmentInfo.DefaultValue and is replaced only by ApplyTreatmentInfo; the
    /// read-only property exposes it.
    /// </summary>
    private PlayersTreatmentInfo _PlayersTreatmentInfo;
    /// <summary>
    /// A plain field that hides the inherited IsEnabled, so code typed as this panel reads this
    /// flag while WPF keeps using the base property.
    /// </summary>
    public new Boolean IsEnabled;

    public PlayerTreatmentPanel() {
      // Both fields are set before InitializeComponent, so they already hold their start values
      // while the XAML loads.
      this._PlayersTreatmentInfo = PlayersTreatmentInfo.DefaultValue;
      this.IsEnabled = ResourceBinaryReader.ReadInt32(15468) != 0;
      this.InitializeComponent();
    }

    internal PlayersTreatmentInfo PlayersTreatmentInfo {
      get { return this._PlayersTreatmentInfo; }
    }

    public void ApplyTreatmentInfo(LoadContext context) {
      // The GameContext key comes from the hosting window, so the panel must already be in a
      // window when this is called.
      this._PlayersTreatmentInfo = context.GetObject<PlayersTreatmentInfo>(((IPageHost)System.Windows.Window.GetWindow(this)).GameContext);

      // KindCombo is refilled before any index is chosen, so the indices set below refer to these
      // new entries.
      this.fillValues();
      Agreement agreement = this.PlayersTreatmentInfo.Agreement;
      Nation nation = this.PlayersTreatmentInfo.Nation;
      Continent continent = this.PlayersTreatmentInfo.Continent;
      Nation suggestedNation = this.PlayersTreatmentInfo.SuggestedNation;
      Region region = this.PlayersTreatmentInfo.Region;
      // Checked in a fixed order, so the first of the five fields that differs from
      // StateSlot100.Owner wins and the rest are ignored; if all are equal, no kind or target is
      // chosen.
      if (agreement != StateSlot100.Owner) {
        this.fillRestrictedAgreementValues();
        this.KindCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(15400);
        this.TargetCombo.SelectedItem = agreement;
      } else if (nation != StateSlot100.Owner) {
        this.fillRestrictedNationValues();
        this.KindCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(15404);
        this.TargetCombo.SelectedItem = nation;
      } else if (continent != StateSlot100.Owner) {
        this.fillRestrictedContinentValues();
        this.KindCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(15408);
        this.TargetCombo.SelectedItem = continent;
      } else if (suggestedNation != StateSlot100.Owner) {
        this.fillRestrictedNationValues();
        this.KindCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(15412);
        this.TargetCombo.SelectedItem = suggestedNation;
      } else if (region != StateSlot100.Owner) {
        this.fillRestrictedRegionValues();
        this.KindCombo.SelectedIndex = ResourceBinaryReader.ReadInt32(15416);
        this.TargetCombo.SelectedItem = region;
      }
    }

    protected void fillRestrictedRegionValues() {
      this.TargetCombo.ItemsSource = SequenceHolder.Sequence;
      this.TargetCombo.Items.Clear();
      // ToList stores a sorted copy, so later changes to Regions are not shown until one of the
      // fill methods runs again.
      this.TargetCombo.ItemsSource = ((GameContext2) this.DataContext).Regions.OrderBy(region => region.Name).ToList();
      // All four fill methods use the same display and value paths, so every item type needs
      // members under those names.
      this.TargetCombo.DisplayMemberPath = ResourceStringReader.ReadString(54333);
      this.TargetCombo.SelectedValuePath = ResourceStringReader.ReadString(43441);
    }

    protected void fillRestrictedNationValues() {
      this.TargetCombo.ItemsSource = SequenceHolder.Sequence;
      this.TargetCombo.Items.Clear();
      this.TargetCombo.ItemsSource = ((GameContext2) this.DataContext).Nations.OrderBy(nation => nation.Name).ToList();
      this.TargetCombo.DisplayMemberPath = ResourceStringReader.ReadString(54333);
      this.TargetCombo.SelectedValuePath = ResourceStringReader.ReadString(43441);
    }

    protected void fillRestrictedContinentValues() {
      this.TargetCombo.ItemsSource = SequenceHolder.Sequence;
      this.TargetCombo.Items.Clear();
      this.TargetCombo.ItemsSource = ((GameContext2) this.DataContext).Continents.OrderBy(continent => continent.Name).ToList();
      this.TargetCombo.DisplayMemberPath = ResourceStringReader.ReadString(54333);
      this.TargetCombo.SelectedValuePath = ResourceStringReader.ReadString(43441);
    }

    protected void fillRestrictedAgreementValues() {
      this.TargetCombo.ItemsSource = SequenceHolder.Sequence;
      this.TargetCombo.Items.Clear();
      this.TargetCombo.ItemsSource = ((GameContext2) this.DataContext).Agreements.OrderBy(agreement => agreement.Name).ToList();
      this.TargetCombo.DisplayMemberPath = ResourceStringReader.ReadString(54333);
      this.TargetCombo.SelectedValuePath = ResourceStringReader.ReadString(43441);
    }

    /// <summary>
    /// Five entries are added in this order, and the indices that ApplyTreatmentInfo and
    /// comboType_SelectionChanged use refer to these positions.
    /// </summary>
    protected void fillValues() {
      this.KindCombo.Items.Clear();
      this.KindCombo.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(54915)));
      this.KindCombo.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(55055)));
      // These last three entries pass a second string to Translate, unlike the first two.
      this.KindCombo.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(55189), ResourceStringReader.ReadString(55329)));
      this.KindCombo.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(55348), ResourceStringReader.ReadString(55498)));
      this.KindCombo.Items.Add(ResourceText.Translate(ResourceStringReader.ReadString(55527), ResourceStringReader.ReadString(55661)));
    }

    /// <summary>
    /// Only TargetCombo's list changes here, and no target is selected; an index that matches none
    /// of the checks leaves the list as it was.
    /// </summary>
    private void comboType_SelectionChanged(Object sender, SelectionChangedEventArgs e) {
      if (this.KindCombo.SelectedIndex == ResourceBinaryReader.ReadInt32(15424)) {
        this.fillRestrictedAgreementValues();
      } else if (this.KindCombo.SelectedIndex == ResourceBinaryReader.ReadInt32(15428) || this.KindCombo.SelectedIndex == ResourceBinaryReader.ReadInt32(15432)) {
        this.fillRestrictedNationValues();
      } else if (this.KindCombo.SelectedIndex == ResourceBinaryReader.ReadInt32(15440)) {
        this.fillRestrictedContinentValues();
      } else if (this.KindCombo.SelectedIndex == ResourceBinaryReader.ReadInt32(15444)) {
        this.fillRestrictedRegionValues();
      }
    }
  }
}
