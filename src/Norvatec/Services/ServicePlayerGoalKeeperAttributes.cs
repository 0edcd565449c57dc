using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// Represents the goalkeeping attributes of a player in the Application’s
    /// data context.
    /// </summary>
    [DataContract]
    public class ServicePlayerGoalKeeperAttributes
    {
        /// <summary>
        /// Indicates the aerial ability of a player.
        /// </summary>
        [DataMember]
        public int AerialAbility { get; set; }

        /// <summary>
        /// Indicates the command of area of a player.
        /// </summary>
        [DataMember]
        public int CommandOfArea { get; set; }

        /// <summary>
        /// Indicates the communication of a player.
        /// </summary>
        [DataMember]
        public int Communication { get; set; }

        /// <summary>
        /// Indicates the eccentricity of a player.
        /// </summary>
        [DataMember]
        public int Eccentricity { get; set; }

        /// <summary>
        /// Indicates the handling of a player.
        /// </summary>
        [DataMember]
        public int Handling { get; set; }

        /// <summary>
        /// Indicates the kicking of a player.
        /// </summary>
        [DataMember]
        public int Kicking { get; set; }

        /// <summary>
        /// Indicates the one on ones of a player.
        /// </summary>
        [DataMember]
        public int OneOnOnes { get; set; }

        /// <summary>
        /// Indicates the reflexes of a player.
        /// </summary>
        [DataMember]
        public int Reflexes { get; set; }

        /// <summary>
        /// Indicates the rushing out of a player.
        /// </summary>
        [DataMember]
        public int RushingOut { get; set; }

        /// <summary>
        /// Indicates the tendency to punch of a player.
        /// </summary>
        [DataMember]
        public int TendencyToPunch { get; set; }

        /// <summary>
        /// Indicates the throwing of a player.
        /// </summary>
        [DataMember]
        public int Throwing { get; set; }
        [DataMember]
        public int Aerial { get; set; }
        [DataMember]
        public int OneVsOnes { get; set; }
        [DataMember]
        public int Rushing { get; set; }
        [DataMember]
        public int DirectFreeKick { get; set; }
        [DataMember]
        public int GoalKick { get; set; }
        [DataMember]
        public int HandlingAttribute { get; set; }
        [DataMember]
        public int ThrowFrequency { get; set; }
    }
}
