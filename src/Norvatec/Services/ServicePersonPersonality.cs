/*
 * Declares four data-contract classes that hold a person's personality scores and a player's
 * physical, technical and mental scores as plain integer properties for a DataContract serializer.
 * The classes hold no logic and do not refer to each other, and each property is read and written
 * on its own. No member sets Order or IsRequired, so a serializer writes members alphabetically by
 * name. Any member missing from incoming data keeps the Int32 default of 0.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
	/// <summary>
	/// Personality scores have no range check, so any Int32 value, negatives included, is stored
	/// and passed through.
	/// </summary>
	[DataContract()]
	public class ServicePersonPersonality
	{
		[DataMember()]
		public Int32 Adaptability { get; set; }
		[DataMember()]
		public Int32 Ambition { get; set; }
		[DataMember()]
		public Int32 Loyalty { get; set; }
		[DataMember()]
		public Int32 Pressure { get; set; }
		[DataMember()]
		public Int32 Professional { get; set; }
		[DataMember()]
		public Int32 Sportsmanship { get; set; }
		[DataMember()]
		public Int32 Temperament { get; set; }
		[DataMember()]
		public Int32 Controversy { get; set; }
		/// <summary>
		/// ControversyType and ProfessionalType are plain integers like the scores beside them, and
		/// nothing here maps them to named values.
		/// </summary>
		[DataMember()]
		public Int32 ControversyType { get; set; }
		[DataMember()]
		public Int32 ProfessionalType { get; set; }
		/// <summary>
		/// Sportmanship and Sportsmanship are separate members, each serialized under its own name,
		/// and setting one leaves the other unchanged; Loyality and Loyalty work the same way.
		/// </summary>
		[DataMember()]
		public Int32 Sportmanship { get; set; }
		[DataMember()]
		public Int32 Loyality { get; set; }
	}

	/// <summary>
	/// Physical scores include one value for each foot and, as in every class here, have no bounds
	/// check.
	/// </summary>
	[DataContract()]
	public class ServicePlayerPhysicalAttributes
	{
		[DataMember()]
		public Int32 LeftFoot { get; set; }
		[DataMember()]
		public Int32 RightFoot { get; set; }
		[DataMember()]
		public Int32 Acceleration { get; set; }
		[DataMember()]
		public Int32 Agility { get; set; }
		[DataMember()]
		public Int32 Balance { get; set; }
		[DataMember()]
		public Int32 Jumping { get; set; }
		[DataMember()]
		public Int32 NaturalFitness { get; set; }
		[DataMember()]
		public Int32 Pace { get; set; }
		[DataMember()]
		public Int32 Stamina { get; set; }
		[DataMember()]
		public Int32 Strength { get; set; }
	}
	
	[DataContract()]
	public class ServicePlayerTechnicalAttributes
	{
		[DataMember()]	
		public Int32 Crossing { get; set; }
		[DataMember()]
		public Int32 Dribbling { get; set; }
		[DataMember()]
		public Int32 Finishing { get; set; }
		[DataMember()]
		public Int32 Heading { get; set; }
		[DataMember()]
		public Int32 LongShots { get; set; }
		[DataMember()]
		public Int32 Marking { get; set; }
		[DataMember()]
		public Int32 Passing { get; set; }
		[DataMember()]
		public Int32 Tackling { get; set; }
		[DataMember()]
		public Int32 FirstTouch { get; set; }
		[DataMember()]
		public Int32 Technique { get; set; }
		[DataMember()]
		public Int32 PenaltyTaking { get; set; }
		[DataMember()]
		public Int32 Corners { get; set; }
		[DataMember()]
		public Int32 Freekicks { get; set; }
		[DataMember()]
		public Int32 Longthrows { get; set; }
		/// <summary>
		/// Longshots differs from LongShots only by letter case, and contract member names are
		/// case-sensitive, so both are written as distinct entries.
		/// </summary>
		[DataMember()]
		public Int32 Longshots { get; set; }
	}
	
	[DataContract()]
	public class ServicePlayerMentalAttributes
	{
		[DataMember()]
		public Int32 Aggression { get; set; }
		[DataMember()]
		public Int32 Anticipation { get; set; }
		[DataMember()]
		public Int32 Bravery { get; set; }
		[DataMember()]
		public Int32 Composure { get; set; }
		[DataMember()]
		public Int32 Concentration { get; set; }
		[DataMember()]
		public Int32 Vision { get; set; }
		[DataMember()]
		public Int32 Decisions { get; set; }
		[DataMember()]
		public Int32 Determination { get; set; }
		[DataMember()]
		public Int32 Flair { get; set; }
		[DataMember()]
		public Int32 Leadership { get; set; }
		[DataMember()]
		public Int32 OffTheBall { get; set; }
		[DataMember()]
		public Int32 Positioning { get; set; }
		[DataMember()]
		public Int32 Teamwork { get; set; }
		/// <summary>
		/// Workrate and WorkRate are likewise two distinct members that differ only by case.
		/// </summary>
		[DataMember()]
		public Int32 Workrate { get; set; }
		[DataMember()]
		public Int32 WorkRate { get; set; }
	}
}
