namespace Norvatec.Framework.GameObjects
{
    // Nothing names these eight settings: they are the eight lists of the nation setup page
    // (PlayerOneComboBox .. PlayerEightComboBox), in that order; each holds the byte key of the
    // chosen item (PlayerThree from the intel list, the others from the rep list).
    public partial class NationGeneratedPlayers
    {
        public byte PlayerOne { get; set; }

        public byte PlayerTwo { get; set; }

        public byte PlayerThree { get; set; }

        public byte PlayerFour { get; set; }

        public byte PlayerFive { get; set; }

        public byte PlayerSix { get; set; }

        public byte PlayerSeven { get; set; }

        public byte PlayerEight { get; set; }
    }
}
