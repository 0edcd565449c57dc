/*
 * The root object ActionManager reads from the actions file and writes back whole; its three lists
 * are changed in place between a load and each save.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Norvatec.Framework.ActionsCenter.XML
{
    /// <summary>The actions file: categories, actions and presets.</summary>
    [XmlRoot("ActionsCenter")]
    public sealed partial class ActionsDocument
    {
        /// <summary>
        /// Initializers leave a list empty, not null, when its element is missing from the file.
        /// </summary>
        [XmlArray("Categories"), XmlArrayItem("Category")]
        public List<string> Categories { get; set; } = new List<string>();

        [XmlArray("Actions"), XmlArrayItem("Action")]
        public List<FMAction> Actions { get; set; } = new List<FMAction>();

        [XmlArray("Presets"), XmlArrayItem("Preset")]
        public List<ActionPreset> Presets { get; set; } = new List<ActionPreset>();
    }
}
