/*
 * Updates single player or staff attributes through one shared pattern: each method reads an
 * attribute group from the entity, passes the current value of one field to Owner.AdvanceValue
 * together with Rating narrowed to sbyte, a per-object setting and null, then assigns the returned
 * value to that same field. AttributeUpdateState covers player physical and hidden attributes and
 * passes its Adjustment setting. AttributeSyncHandlers covers staff chairman and role attributes
 * and passes its Filter setting instead. Each method depends on its object's Rating, setting and
 * Owner fields, so these must be assigned before any method is called.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow
    {
        private sealed partial class AttributeUpdateState
        {
            /// <summary>
            /// Throws NullReferenceException if player is null or Owner is unset, because both are
            /// dereferenced before or during the AdvanceValue call.
            /// </summary>
            internal void ApplyPhysicalStrength(Player player)
            {
                PhysicalAttributes attributes = player.PhysicalAttributes;
                // Rating is an int narrowed to sbyte here; in the default unchecked context only
                // its low byte survives, so 100 passes as 100, but 200 passes as -56 and 300
                // passes as 44.
                attributes.Strength = Owner.AdvanceValue(attributes.Strength, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyPhysicalAgility(Player player)
            {
                PhysicalAttributes attributes = player.PhysicalAttributes;
                attributes.Agility = Owner.AdvanceValue(attributes.Agility, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyPhysicalStamina(Player player)
            {
                PhysicalAttributes attributes = player.PhysicalAttributes;
                attributes.Stamina = Owner.AdvanceValue(attributes.Stamina, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyPhysicalSpeed(Player player)
            {
                PhysicalAttributes attributes = player.PhysicalAttributes;
                attributes.Speed = Owner.AdvanceValue(attributes.Speed, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyPhysicalEndurance(Player player)
            {
                PhysicalAttributes attributes = player.PhysicalAttributes;
                attributes.Endurance = Owner.AdvanceValue(attributes.Endurance, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyPhysicalPower(Player player)
            {
                PhysicalAttributes attributes = player.PhysicalAttributes;
                attributes.Power = Owner.AdvanceValue(attributes.Power, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyPhysicalReflex(Player player)
            {
                PhysicalAttributes attributes = player.PhysicalAttributes;
                attributes.Reflex = Owner.AdvanceValue(attributes.Reflex, (sbyte)Rating, Adjustment, null);
            }

            /// <summary>
            /// The hidden-attribute handlers follow the physical ones but read
            /// player.HiddenAttributes instead of PhysicalAttributes, while the Rating, Adjustment
            /// and null arguments stay the same.
            /// </summary>
            internal void ApplyHiddenLuck(Player player)
            {
                HiddenAttributes attributes = player.HiddenAttributes;
                attributes.Luck = Owner.AdvanceValue(attributes.Luck, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyHiddenIntuition(Player player)
            {
                HiddenAttributes attributes = player.HiddenAttributes;
                attributes.Intuition = Owner.AdvanceValue(attributes.Intuition, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyHiddenCharisma(Player player)
            {
                HiddenAttributes attributes = player.HiddenAttributes;
                attributes.Charisma = Owner.AdvanceValue(attributes.Charisma, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyHiddenMorale(Player player)
            {
                HiddenAttributes attributes = player.HiddenAttributes;
                attributes.Morale = Owner.AdvanceValue(attributes.Morale, (sbyte)Rating, Adjustment, null);
            }

            internal void ApplyHiddenLoyalty(Player player)
            {
                HiddenAttributes attributes = player.HiddenAttributes;
                attributes.Loyalty = Owner.AdvanceValue(attributes.Loyalty, (sbyte)Rating, Adjustment, null);
            }
        }

        private sealed partial class AttributeSyncHandlers
        {
            /// <summary>
            /// Raw rating value that every handler narrows to sbyte, so it only takes effect as a
            /// value from -128 to 127.
            /// </summary>
            public int Rating;
            /// <summary>
            /// Passed unchanged as the third AdvanceValue argument by every handler in this class,
            /// in the place where AttributeUpdateState passes Adjustment.
            /// </summary>
            public ItemState Filter;
            /// <summary>
            /// Window whose AdvanceValue computes every new value; it must be assigned before any
            /// handler runs, since a null Owner makes each call throw.
            /// </summary>
            public PlayerFilterWindow2 Owner;

            /// <summary>
            /// Staff handlers mirror the player ones but take a Staff and read its
            /// ChairmanAttributes or RolesAttributes group.
            /// </summary>
            internal void ApplyChairmanPrestige(Staff staff)
            {
                ChairmanAttributes attributes = staff.ChairmanAttributes;
                attributes.Prestige = Owner.AdvanceValue(attributes.Prestige, (sbyte)Rating, Filter, null);
            }

            internal void ApplyChairmanAuthority(Staff staff)
            {
                ChairmanAttributes attributes = staff.ChairmanAttributes;
                attributes.Authority = Owner.AdvanceValue(attributes.Authority, (sbyte)Rating, Filter, null);
            }

            internal void ApplyChairmanInfluence(Staff staff)
            {
                ChairmanAttributes attributes = staff.ChairmanAttributes;
                attributes.Influence = Owner.AdvanceValue(attributes.Influence, (sbyte)Rating, Filter, null);
            }

            internal void ApplyChairmanWealth(Staff staff)
            {
                ChairmanAttributes attributes = staff.ChairmanAttributes;
                attributes.Wealth = Owner.AdvanceValue(attributes.Wealth, (sbyte)Rating, Filter, null);
            }

            /// <summary>
            /// From here on, the handlers read staff.RolesAttributes rather than
            /// ChairmanAttributes, and the AdvanceValue call is otherwise unchanged.
            /// </summary>
            internal void ApplyRoleDiplomacy(Staff staff)
            {
                RolesAttributes attributes = staff.RolesAttributes;
                attributes.Diplomacy = Owner.AdvanceValue(attributes.Diplomacy, (sbyte)Rating, Filter, null);
            }

            internal void ApplyRoleTactics(Staff staff)
            {
                RolesAttributes attributes = staff.RolesAttributes;
                attributes.Tactics = Owner.AdvanceValue(attributes.Tactics, (sbyte)Rating, Filter, null);
            }

            internal void ApplyRoleLogistics(Staff staff)
            {
                RolesAttributes attributes = staff.RolesAttributes;
                attributes.Logistics = Owner.AdvanceValue(attributes.Logistics, (sbyte)Rating, Filter, null);
            }

            internal void ApplyRoleIntelligence(Staff staff)
            {
                RolesAttributes attributes = staff.RolesAttributes;
                attributes.Intelligence = Owner.AdvanceValue(attributes.Intelligence, (sbyte)Rating, Filter, null);
            }

            internal void ApplyRoleCommand(Staff staff)
            {
                RolesAttributes attributes = staff.RolesAttributes;
                attributes.Command = Owner.AdvanceValue(attributes.Command, (sbyte)Rating, Filter, null);
            }

            /// <summary>
            /// Like the other handlers, this method assigns only its own field, Supply, and leaves
            /// the other role attributes as they were.
            /// </summary>
            internal void ApplyRoleSupply(Staff staff)
            {
                RolesAttributes attributes = staff.RolesAttributes;
                attributes.Supply = Owner.AdvanceValue(attributes.Supply, (sbyte)Rating, Filter, null);
            }
        }
    }
}
