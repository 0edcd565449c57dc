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
    }
}
