using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's technical attributes.</summary>
    public partial class TechnicalAttributes
    {
        public int Defending { get; set; }

        public int Heading { get; set; }

        public int Shooting { get; set; }

        public int Stamina { get; set; }
    }

    /// <summary>A person's personality attributes.</summary>
    public partial class PersonalityAttributes
    {
    }

    /// <summary>A staff member's mental attributes.</summary>
    public partial class StaffMentalAttributes
    {
    }

    /// <summary>A coach's tactical attributes.</summary>
    public partial class CoachTacticalAttributes
    {
    }

    /// <summary>The translated name a property of a game object shows under.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed partial class InternationalizedNameAttribute : Attribute
    {
        public InternationalizedNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Whether a property of a game object is shown in the editor.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed partial class ShowInGUI : Attribute
    {
        public ShowInGUI(bool show)
        {
            Show = show;
        }

        public bool Show { get; }
    }
}
