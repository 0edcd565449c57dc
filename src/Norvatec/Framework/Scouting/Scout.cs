using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace Norvatec.Framework.Scouting
{
    /// <summary>A player's rating at a position, 0 to 100: now (Current) and at his potential.</summary>
    public sealed partial class PlayerRating
    {
        public double Current { get; set; }
        public double Potential { get; set; }
    }

    /// <summary>
    /// A player's rating at one position, 0 to 100 (Goalkeeper), and what he loses there against his
    /// whole ability (OutOfPosition).
    /// </summary>
    public sealed partial class PlayerPositionalRating
    {
        public double Goalkeeper { get; set; }
        public double OutOfPosition { get; set; }
    }

    public static partial class NewScouting
    {
        public const string STATUS_SAVE_START = "Saving scouting positions";
        public const string STATUS_SAVE_SUCCESS = "Scouting positions saved";
    }

    /// <summary>
    /// Rates players by position: the ability (CA, PA, 1 to 200) scaled by how well the player
    /// knows the position (1 to 20), as a value from 0 to 100.
    /// </summary>
    public static partial class Scout
    {
        private const double MaxAbility = 200.0;
        private const double MaxFamiliarity = 20.0;
        private const string TemplatesFile = "PositionTemplates.xml";

        /// <summary>Which positions (as in Positions) each position name stands for.</summary>
        private static readonly Dictionary<string, Func<Positions, int>[]> positionsByName = BuildPositionTable();

        private static readonly Dictionary<GeneralPosition, EnumPlayerGeneralPositions> basePositions = new Dictionary<GeneralPosition, EnumPlayerGeneralPositions>();

        /// <summary>One entry per general position, in the enum's order; null until loaded.</summary>
        public static List<GeneralPosition> GeneralPositions { get; set; }

        /// <summary>
        /// Reads the templates the user saved (the templates file in the user folder), one per
        /// general position in the enum's order; a position the file has no template for gets an
        /// empty one.
        /// </summary>
        public static void LoadGeneralPositions()
        {
            lock (basePositions)
            {
                List<GeneralPosition> saved = ReadTemplates();
                basePositions.Clear();
                List<GeneralPosition> positions = new List<GeneralPosition>();
                foreach (EnumPlayerGeneralPositions value in Enum.GetValues(typeof(EnumPlayerGeneralPositions)))
                {
                    GeneralPosition position = positions.Count < saved.Count && saved[positions.Count] != null ? saved[positions.Count] : new GeneralPosition();
                    basePositions.Add(position, value);
                    positions.Add(position);
                }
                GeneralPositions = positions;
            }
        }

        /// <summary>Writes the templates into the templates file in the user folder.</summary>
        public static void SaveGeneralPositions()
        {
            List<GeneralPosition> positions = GeneralPositions;
            if (positions == null)
                return;
            XmlSerializer serializer = new XmlSerializer(typeof(List<GeneralPosition>));
            lock (positions)
                using (StreamWriter writer = new StreamWriter(UserFolder.GetFile(TemplatesFile)))
                    serializer.Serialize(writer, positions);
        }

        private static List<GeneralPosition> ReadTemplates()
        {
            string path = UserFolder.GetFile(TemplatesFile);
            if (!File.Exists(path))
                return new List<GeneralPosition>();
            XmlSerializer serializer = new XmlSerializer(typeof(List<GeneralPosition>));
            using (StreamReader reader = new StreamReader(path))
                return (List<GeneralPosition>)serializer.Deserialize(reader);
        }

        public static void initPositions()
        {
            LoadGeneralPositions();
        }

        public static void InitPlayerGeneralPositions()
        {
            LoadGeneralPositions();
        }

        /// <summary>The general position the entry stands for; an entry put in its place stands for the same.</summary>
        public static EnumPlayerGeneralPositions GetBasePositionFromGeneralPosition(GeneralPosition position)
        {
            lock (basePositions)
            {
                EnumPlayerGeneralPositions value;
                if (basePositions.TryGetValue(position, out value))
                    return value;
                int index = GeneralPositions == null ? -1 : GeneralPositions.IndexOf(position);
                Array values = Enum.GetValues(typeof(EnumPlayerGeneralPositions));
                if (index < 0 || index >= values.Length)
                    throw new ArgumentException("Not a general position of the scout.", "position");
                return (EnumPlayerGeneralPositions)values.GetValue(index);
            }
        }

        /// <summary>The player's rating at the general position, now and at his potential.</summary>
        public static PlayerRating GetRating(ref PlayerStatic player, EnumPlayerGeneralPositions position)
        {
            double familiarity = Familiarity(player, position.ToString());
            return new PlayerRating
            {
                Current = Scale(player.CurrentAbility, familiarity),
                Potential = Scale(player.PotentialAbility, familiarity)
            };
        }

        /// <summary>The player's rating at the position, and what he loses there.</summary>
        public static PlayerPositionalRating ratePositionality(ref PlayerStatic player, EnumPlayerPositions position)
        {
            double rating = Scale(player.CurrentAbility, Familiarity(player, position.ToString()));
            return new PlayerPositionalRating
            {
                Goalkeeper = rating,
                OutOfPosition = Scale(player.CurrentAbility, MaxFamiliarity) - rating
            };
        }

        public static PlayerPositionalRating GetPositionalRating(PlayerStatic player, EnumPlayerPositions position)
        {
            return ratePositionality(ref player, position);
        }

        private static double Scale(int ability, double familiarity)
        {
            double value = Math.Max(0, Math.Min(ability, MaxAbility)) / MaxAbility * 100.0 * (familiarity / MaxFamiliarity);
            return Math.Round(value, 1);
        }

        /// <summary>How well the player knows the position: the best of the positions it stands for.</summary>
        private static double Familiarity(PlayerStatic player, string positionName)
        {
            Func<Positions, int>[] readers;
            Positions positions = player.Positions;
            if (positions == null || !positionsByName.TryGetValue(positionName, out readers))
                return 1;
            int best = readers.Max(read => read(positions));
            return Math.Max(1, Math.Min(best, (int)MaxFamiliarity));
        }

        private static Dictionary<string, Func<Positions, int>[]> BuildPositionTable()
        {
            Func<Positions, int> gk = p => p.GK, sk = p => p.SK, dl = p => p.DL, dc = p => p.DC, dr = p => p.DR,
                dm = p => p.DM, wl = p => p.WL, wr = p => p.WR, ml = p => p.ML, mc = p => p.MC, mr = p => p.MR,
                om = p => p.OM, am = p => p.AM, st = p => p.ST, sc = p => p.SC;
            Dictionary<string, Func<Positions, int>[]> table = new Dictionary<string, Func<Positions, int>[]>(StringComparer.OrdinalIgnoreCase);
            Action<Func<Positions, int>[], string[]> add = (readers, names) =>
            {
                foreach (string name in names)
                    table[name] = readers;
            };
            add(new[] { gk }, new[] { "GK", "Goalkeeper" });
            add(new[] { sk }, new[] { "SW", "Sweeper" });
            add(new[] { dc }, new[] { "DC", "DefenderCentral", "CentreDefender" });
            add(new[] { dl }, new[] { "DL", "DefenderLeft", "LeftDefender" });
            add(new[] { dr }, new[] { "DR", "DefenderRight", "RightDefender" });
            add(new[] { sk, dl, dc, dr }, new[] { "Defender" });
            add(new[] { dm }, new[] { "DMC", "DefensiveMidfielder" });
            add(new[] { wl }, new[] { "WBL", "WingBackLeft" });
            add(new[] { wr }, new[] { "WBR", "WingBackRight" });
            add(new[] { mc }, new[] { "MC", "MidfielderCentral" });
            add(new[] { ml }, new[] { "ML", "MidfielderLeft", "LeftMidfielder" });
            add(new[] { mr }, new[] { "MR", "MidfielderRight", "RightMidfielder" });
            add(new[] { dm, ml, mc, mr, om }, new[] { "Midfielder" });
            add(new[] { am }, new[] { "AMC", "AttackingMidfielderCentral", "AttackingMidfielder" });
            add(new[] { om }, new[] { "AML", "AttackingMidfielderLeft", "AMR", "AttackingMidfielderRight", "OffensiveMidfielder" });
            add(new[] { st }, new[] { "ST", "Striker" });
            add(new[] { sc }, new[] { "FC", "ForwardCentral" });
            add(new[] { st, sc }, new[] { "Forward" });
            // Areas of the pitch: west is the left side, east the right, north towards the opponents' goal.
            add(new[] { dl, wl, ml }, new[] { "West", "West1", "West2", "West3", "West4" });
            add(new[] { wl, ml, om }, new[] { "WestNorth" });
            add(new[] { dl, wl }, new[] { "WestSouth" });
            add(new[] { dc, dm, mc, am }, new[] { "Center" });
            add(new[] { dl, dc, ml, mc }, new[] { "CenterWest" });
            add(new[] { dr, dc, mr, mc }, new[] { "CenterEast" });
            add(new[] { dr, wr, mr }, new[] { "EastEast" });
            add(new[] { wr, mr, om }, new[] { "EastNorth", "EastNorthEast" });
            add(new[] { dr, wr }, new[] { "EastSouth", "EastSouthEast" });
            add(new[] { gk, sk, dl, dc, dr, dm, wl, wr, ml, mc, mr, om, am, st, sc }, new[] { "Global" });
            return table;
        }
    }
}
