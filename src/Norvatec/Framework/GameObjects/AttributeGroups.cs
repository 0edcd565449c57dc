using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's technical attributes.</summary>
    public class TechnicalAttributes
    {
        public int Defending { get; set; }

        public int Heading { get; set; }

        public int Shooting { get; set; }

        public int Stamina { get; set; }
    }

    /// <summary>A person's personality attributes.</summary>
    public class PersonalityAttributes
    {
    }

    /// <summary>A staff member's mental attributes.</summary>
    public class StaffMentalAttributes
    {
    }

    /// <summary>A coach's tactical attributes.</summary>
    public class CoachTacticalAttributes
    {
    }

    /// <summary>The translated name a property of a game object shows under.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class InternationalizedNameAttribute : Attribute
    {
        public InternationalizedNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Whether a property of a game object is shown in the editor.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ShowInGUI : Attribute
    {
        public ShowInGUI(bool show)
        {
            Show = show;
        }

        public bool Show { get; }
    }
}
