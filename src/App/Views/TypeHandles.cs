using System;

namespace App.Views
{
    // Page types of the person tabs: typeof(page).TypeHandle. The builders are PopulateInfoTabs
    // (player), OnStaffSelected (player who is also staff), BuildStaffTabs and BuildStaffSummaryTabs
    // (staff). The header keys are hidden, so a page is
    // chosen from what the tab's object and condition need, from the same header key used by a
    // page or tab elsewhere, and from the neighbours; ActivateTab then creates it through its
    // public parameterless constructor and loads it with the tab's tag.

    /// <summary>First player tab (both player builders): the player editor (names, attributes, levels, freeze, favourites).</summary>
    internal sealed class TypeHandleHelper09
    {
        internal static RuntimeTypeHandle ReferencedTypeHandle04() { return typeof(CharacterCreationPage).TypeHandle; }
    }

    /// <summary>
    /// First of the two contract-only tabs: the swap page, sibling of NameEditorPage (the second
    /// tab); it swaps the player's team with another's, so it needs a contract too.
    /// </summary>
    internal sealed class TypeHandleHelper11
    {
        internal static RuntimeTypeHandle ReferencedTypeHandle05() { return typeof(NameEditorPage2).TypeHandle; }
    }

    /// <summary>NameEditorPage titles its group with this tab's header key (6559) under the same contract check.</summary>
    internal sealed class Cab3811TypeHandleProvider
    {
        internal static RuntimeTypeHandle GetCab3811TypeHandle() { return typeof(NameEditorPage).TypeHandle; }
    }

    /// <summary>
    /// Player team tab: PlayerTeamPage titles its group with this tab's header key (6604); the other
    /// page with that key, PlayerTeamPanel, is the player-staff team change (SettingsTypeHandles).
    /// </summary>
    internal sealed class C52f8TypeHandleProvider
    {
        internal static RuntimeTypeHandle GetC52f8TypeHandle() { return typeof(PlayerTeamPage).TypeHandle; }
    }

    /// <summary>
    /// Player-only tab shown when a member of the player is present: the injury history page
    /// (player-only loader); PlayerManagerWindow takes the unconditional player-only slot
    /// (HandlerTypeHandleProvider).
    /// </summary>
    internal sealed class Cd8fc3TypeHandleProvider
    {
        internal static RuntimeTypeHandle GetCd8fc3TypeHandle() { return typeof(InjuryEditorPage).TypeHandle; }
    }

    /// <summary>
    /// Shown when the player's Transfer is valid; its header key (6796) heads the transfers tab.
    /// BonusClausePage edits the player's transfer and contract (status list, clauses, payments).
    /// </summary>
    internal sealed class TypeHandleHelper04
    {
        internal static RuntimeTypeHandle ReferencedTypeHandle02() { return typeof(BonusClausePage).TypeHandle; }
    }

    /// <summary>
    /// Both player builders, after the team and transfer tabs: the team change with save-game
    /// backup, written for players and player-staff alike (its Load takes either).
    /// </summary>
    internal sealed class SettingsTypeHandles
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(PlayerTeamPanel).TypeHandle; }
    }

    /// <summary>
    /// Shown when a future transfer of this player exists: the page of this player's transfer
    /// (BonusClausePage, as the transfers tab). TransfersWindow, the list of every future transfer,
    /// opens only from the main window behind its licence check.
    /// </summary>
    internal sealed class C3455TypeHandleProvider
    {
        internal static RuntimeTypeHandle GetC3455TypeHandle() { return typeof(BonusClausePage).TypeHandle; }
    }

    /// <summary>Unconditional player-only tab: the remaining player-only page (see Cd8fc3TypeHandleProvider).</summary>
    internal sealed class HandlerTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(PlayerManagerWindow).TypeHandle; }
    }

    /// <summary>
    /// Both player builders: the position values page (its Load takes player-staff first), before
    /// PlayerStaffPage (C0d7TypeHandleProvider).
    /// </summary>
    internal sealed class ServiceTypeHandles
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(StaffAssignmentPage).TypeHandle; }
    }

    /// <summary>Both player builders: the role bit-mask page (player or player-staff).</summary>
    internal sealed class C0d7TypeHandleProvider
    {
        internal static RuntimeTypeHandle GetC0d7TypeHandle() { return typeof(PlayerStaffPage).TypeHandle; }
    }

    /// <summary>
    /// Every person builder: the agent tab uses the same header key (7379) for SquadAttributesPage
    /// (the relations editor), there too behind a count above a threshold.
    /// </summary>
    internal sealed class InternalTypeHandleA
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(SquadAttributesPage).TypeHandle; }
    }

    /// <summary>
    /// Last page in every person builder, tagged with the person's data for staff: the details page
    /// that loads a player or, failing that, a plain person.
    /// </summary>
    internal sealed class ItemTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(PersonDetailsPanel).TypeHandle; }
    }

    /// <summary>First page of the nested ratings tab: ratings at the general positions.</summary>
    internal sealed class SecondLookupTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(PlayerRatingsView).TypeHandle; }
    }

    /// <summary>Second page of the nested ratings tab: ratings at the detailed positions.</summary>
    internal sealed class ViewModelTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(PlayerScoutPage).TypeHandle; }
    }

    /// <summary>
    /// After the player editor on the player-staff tabs and after the summary editor on the human
    /// manager's (the Gamer the page works on): the staff attributes page, which freezes and
    /// favourites its person as a player.
    /// </summary>
    internal sealed class PageSettingsHandles
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(StaffAttributesPage).TypeHandle; }
    }

    /// <summary>Player-staff and full staff builders: StaffPage, whose Load takes a player-staff or a staff member.</summary>
    internal sealed class TypeHandleHelper16
    {
        internal static RuntimeTypeHandle ReferencedTypeHandle08() { return typeof(StaffPage).TypeHandle; }
    }

    /// <summary>First page of the full staff builder: the full staff editor (FormBindings, the most field groups).</summary>
    internal sealed class DescriptorTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(FormBindings).TypeHandle; }
    }

    /// <summary>
    /// First page of the summary staff builder (same header key as the full one, a different
    /// page): the smaller staff editor with the same name/birth/nation save.
    /// </summary>
    internal sealed class PageTypeHandles
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(BindingsConnector).TypeHandle; }
    }

    /// <summary>
    /// Staff tab behind the job checks: the job assignment page, which shows and compares the
    /// member's nation and club jobs.
    /// </summary>
    internal sealed class LookupTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(StaffAssignmentWindow).TypeHandle; }
    }

    /// <summary>Both staff builders, two-part header as the player's team tab: the staff role and contract page.</summary>
    internal sealed class TypeHandleHelper12
    {
        internal static RuntimeTypeHandle ReferencedTypeHandle06() { return typeof(StaffEditPage).TypeHandle; }
    }

    /// <summary>Full staff builder only: the staff tendencies page.</summary>
    internal sealed class ArrayTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(StaffTendencyView).TypeHandle; }
    }

    /// <summary>Shown when the club-duties knowledge list is not empty: the knowledge page (AttributesPage).</summary>
    internal sealed class InternalTypeHandleB
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(AttributesPage).TypeHandle; }
    }
}
