namespace Norvatec.Services
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Class <c>ServicePositions</c> holds a value for each position slot on the pitch.
    /// </summary>
    [DataContract]
    public class ServicePositions
    {
        /// <summary>Goalkeeper slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int Goalkeeper { get; set; }
        /// <summary>Sweeper slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int Sweeper { get; set; }
        /// <summary>Central defensive slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int DefenderCentral { get; set; }
        /// <summary>Left sided defensive slot</summary> 
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int DefenderLeft { get; set; }
        /// <summary>Right sided defensive slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int DefenderRight { get; set; }
        /// <summary>Left side wide defensive slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int WingBackLeft { get; set; }
        /// <summary>Right side wide defensive slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int WingBackRight { get; set; }
        /// <summary>Central defensive midfielder slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int DefensiveMidfielder { get; set; }
        /// <summary>Central midfielder slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int MidfielderCentral { get; set; }
        /// <summary>Left side  midfielder slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int MidfielderLeft { get; set; }
        /// <summary>Right side midfielder slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int MidfielderRight { get; set; }
        /// <summary>Central attacking midfielder slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int AttackingMidCentral { get; set; }
        /// <summary>Left side attacking midfielder slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int AttackingMidLeft { get; set; }
        /// <summary>Right side attacking midfielder slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int AttackingMidRight { get; set; }
        /// <summary>Striker slot</summary>
        /// <value>Graphical display of position of player on pitch.</value>
        [DataMember]
        public int Striker { get; set; }
        [DataMember]
        public int GK { get; set; }
        [DataMember]
        public int SK { get; set; }
        [DataMember]
        public int DL { get; set; }
        [DataMember]
        public int DC { get; set; }
        [DataMember]
        public int DR { get; set; }
        [DataMember]
        public int DM { get; set; }
        [DataMember]
        public int ML { get; set; }
        [DataMember]
        public int MC { get; set; }
        [DataMember]
        public int MR { get; set; }
        [DataMember]
        public int OM { get; set; }
        [DataMember]
        public int WL { get; set; }
        [DataMember]
        public int WR { get; set; }
        [DataMember]
        public int ST { get; set; }
        [DataMember]
        public int SC { get; set; }
        [DataMember]
        public int AM { get; set; }
    }
}
