/*
 * Holds the filter lists as two process-wide dictionaries keyed by position, filled once when the
 * class is first used and saved whole on request. Callers change the dictionaries in place, and a
 * save writes whatever they hold at that moment.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// The relationship filters of each general position, as the position editor keeps them: the
    /// selected attribute ids (RelationFilterDb) and the added ones (RelationFilterDb1). Read from
    /// RelationFilters.xml in the user folder on first use; SaveRelationshipFilterOption writes both back.
    /// </summary>
    internal static class RelationFilterStore
    {
        private const string FileName = "RelationFilters.xml";

        internal static readonly Dictionary<EnumPlayerGeneralPositions, List<string>> RelationFilterDb;

        internal static readonly Dictionary<EnumPlayerGeneralPositions, List<string>> RelationFilterDb1;

        static RelationFilterStore()
        {
            // Load gives null when the file is missing, and a member absent from the file also
            // falls back to an empty dictionary, so neither field is ever null; read errors are
            // not caught here.
            Stored stored = Load();
            RelationFilterDb = stored != null && stored.Selected != null ? stored.Selected : new Dictionary<EnumPlayerGeneralPositions, List<string>>();
            RelationFilterDb1 = stored != null && stored.Added != null ? stored.Added : new Dictionary<EnumPlayerGeneralPositions, List<string>>();
        }

        internal static void SaveRelationshipFilterOption()
        {
            Stored stored = new Stored { Selected = RelationFilterDb, Added = RelationFilterDb1 };
            // File.Create replaces any earlier file, so each save writes both dictionaries in
            // full.
            using (FileStream stream = File.Create(UserFolder.GetFile(FileName)))
            {
                new DataContractSerializer(typeof(Stored)).WriteObject(stream, stored);
            }
        }

        private static Stored Load()
        {
            string path = UserFolder.GetFile(FileName);
            if (!File.Exists(path))
                return null;
            using (FileStream stream = File.OpenRead(path))
            {
                return (Stored)new DataContractSerializer(typeof(Stored)).ReadObject(stream);
            }
        }

        /// <summary>
        /// The contract name, empty namespace and member order set the XML shape; changing them
        /// stops files written before from reading back.
        /// </summary>
        [DataContract(Name = "RelationFilters", Namespace = "")]
        private sealed class Stored
        {
            [DataMember(Order = 0)]
            public Dictionary<EnumPlayerGeneralPositions, List<string>> Selected;

            [DataMember(Order = 1)]
            public Dictionary<EnumPlayerGeneralPositions, List<string>> Added;
        }
    }
}
