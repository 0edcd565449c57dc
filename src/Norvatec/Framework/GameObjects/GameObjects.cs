using System;
using System.Globalization;
using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Club
    {
        public ClubStatus Status { get; set; }
    }

    public partial class Positions
    {
        public int AML { get; set; }

        public int AMR { get; set; }

        public int FC { get; set; }

        public int WBL { get; set; }

        public int WBR { get; set; }
    }

    public partial class WageContribution
    {
        /// <summary>The player whose wage is shared.</summary>
        public Player Player { get; set; }

        /// <summary>The amount contributed.</summary>
        public int Value { get; set; }

        /// <summary>The date the contribution ends.</summary>
        public DateTime Date { get; set; }
    }

    public partial class Injury
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }

    public partial class League
    {
        public HsvColor SecondaryColor { get; set; }
    }

    public partial class Affiliation
    {
        /// <summary>The address of the club whose affiliation this is.</summary>
        public LoadContext ClubPointer { get; set; }
    }

    public partial class Agent
    {
        /// <summary>The agent's address (the same as <see cref="BaseObject.Pointer"/>).</summary>
        public LoadContext InfoObject
        {
            get { return this.Pointer; }
        }
    }

    public partial class Weather
    {
        /// <summary>The weather's address (the same as <see cref="BaseObject.Pointer"/>).</summary>
        public LoadContext InfoObject
        {
            get { return this.Pointer; }
        }
    }

    public partial class EuroCoefficient
    {
        /// <summary>
        /// The coefficient loaded at the address; when none is loaded there, a new one at that address
        /// holding the value typed (0 when the text is not a number).
        /// </summary>
        public static EuroCoefficient getInstance(LoadContext context, string value)
        {
            EuroCoefficient found = context == null ? null : context.GetObject<EuroCoefficient>(null);
            if (found != null)
                return found;
            double parsed;
            double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed);
            return new EuroCoefficient { Pointer = context, Value = parsed };
        }
    }
}
