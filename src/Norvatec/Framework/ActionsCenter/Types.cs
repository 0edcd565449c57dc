using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Norvatec.Framework.ActionsCenter
{
    /// <summary>What an action is performed on.</summary>
    public enum DestinationType
    {
        DFMAbstractSet,
        DFMAbstractSetLink,
        DFMAbstract,
        DFMAbstractLink,
        DXrefAction,
        DXrefActionLink,
        DXrefFavorite,
        DXrefFavoriteLink,
        DXrefGlobal,
        DXrefGlobalLink,
        DXrefProcess,
        DXrefProcessLink,
        CLUB,
        CITY,
        NATION,
        STAFF,
        StaffsHashStaffPosition,
        StaffPositionStaffsHash,
        Player,
        Engine,
        Freezer
    }

    /// <summary>The actions the program performs on the game's objects (ActionManager.PerformAction).</summary>
    public enum ActionTypes
    {
        HealFromService,
        Inspire,
        RemoveInjury,
        RemoveBans,
        DestroyPlayer
    }

    /// <summary>Names of the actions the web service asks the engine for.</summary>
    public static partial class ConstantsCenter
    {
        public const string HealPlayer = "HealPlayer";
        public const string InspirePlayer = "InspirePlayer";
        public const string RemovePlayerBans = "RemovePlayerBans";
    }

    /// <summary>One action: its name, category, what it acts on and the value it sets.</summary>
    public sealed partial class FMAction
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Category { get; set; }

        [XmlAttribute]
        public DestinationType DestinationType { get; set; }

        [XmlAttribute]
        public int ObjectId { get; set; }

        /// <summary>What the action does: the name of one of the <see cref="ActionTypes"/>.</summary>
        [XmlAttribute]
        public string Type { get; set; }

        public string ObjectValue { get; set; }

        public string Description { get; set; }

        [XmlAttribute]
        public bool Enabled { get; set; } = true;

        /// <summary>What the action does: its type, or else the type its name names.</summary>
        public bool TryGetType(out ActionTypes type)
        {
            return Enum.TryParse(string.IsNullOrEmpty(Type) ? Name : Type, true, out type);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A named list of actions run together.</summary>
    public sealed partial class ActionPreset
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Category { get; set; }

        public string Description { get; set; }

        [XmlAttribute]
        public bool Enabled { get; set; } = true;

        [XmlArray("Actions"), XmlArrayItem("Action")]
        public List<FMAction> Actions { get; set; } = new List<FMAction>();
    }

    /// <summary>A preset as it is exported to and imported from its XML.</summary>
    public sealed partial class ActionManagerExporter
    {
        public ActionManagerExporter()
        {
            Preset = new ActionPreset();
        }

        public ActionPreset Preset { get; set; }
    }
}
