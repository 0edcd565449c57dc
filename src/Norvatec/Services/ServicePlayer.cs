/*
 * Carries one player's data across a data contract boundary as settable properties with no
 * behaviour of their own. Scalar members hold identity, biography, market and status values, while
 * reference-typed members hold further contract objects such as reputation, attribute sets,
 * positions and contract terms. Every property is a DataMember, so each is serialized; nested
 * objects stay null unless a producer assigns them.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
	[DataContract]
    public class ServicePlayer
    {
		#region **************************************************************   SIMPLE ATTRIBUTES
		/// <summary>
		/// Id and ID are distinct properties because C# names are case-sensitive; each is
		/// serialized under its own member name and holds its own value.
		/// </summary>
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string DisplayedName { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string CommonName { get; set; }

		[DataMember]
		public string PositionsDesc { get; set; }

		[DataMember]
		public int Age { get; set; }

		[DataMember]
		public string TeamName { get; set; }

		[DataMember]
		public int NationId { get; set; }

		[DataMember]
		public string NationName { get; set; }

		[DataMember]
		public string CityOfBirth { get; set; }

		/// <summary>
		/// Born is a string, so the date travels as whatever text the producer sets; nothing here
		/// parses or checks it, and DateOfBirth below is likewise free text.
		/// </summary>
		[DataMember]
		public string Born
		{
			get;
			set;
		}

		[DataMember]
		public int DaysInCountry
		{
			get;
			set;
		}

		[DataMember]
		public int Height
		{
			get;
			set;
		}

		[DataMember]
		public int Weight
		{
			get;
			set;
		}

		[DataMember]
		public int Value
		{
			get;
			set;
		}

		[DataMember]
		public int AskValue
		{
			get;
			set;
		}

		[DataMember]
		public int IntCaps
		{
			get;
			set;
		}

		[DataMember]
		public int IntGoals
		{
			get;
			set;
		}

		[DataMember]
		public int U21Caps
		{
			get;
			set;
		}

		[DataMember]
		public int U21Goals
		{
			get;
			set;
		}

		/// <summary>
		/// CA and PA are stored independently of CurrentAbility and PotentialAbility below; no
		/// property reads or copies another.
		/// </summary>
		[DataMember]
		public int CA
		{
			get;
			set;
		}

		[DataMember]
		public int PA
		{
			get;
			set;
		}

		/// <summary>
		/// Frozen and IsFrozen are two separate stored flags, so setting one leaves the other
		/// unchanged.
		/// </summary>
		[DataMember]
		public bool Frozen
		{
			get;
			set;
		}

		[DataMember]
		public bool InFavorites
		{
			get;
			set;
		}

		[DataMember]
		public string Currency
		{
			get;
			set;
		}

		[DataMember]
		public bool IsInjured
		{
			get;
			set;
		}

		[DataMember]
		public bool IsBanned
		{
			get;
			set;
		}

		[DataMember]
		public bool IsRetiring
		{
			get;
			set;
		}

		[DataMember]
		public bool IsTransfering
		{
			get;
			set;
		}

		[DataMember]
		public bool IsUnhappy
		{
			get;
			set;
		}	
		#endregion

		/// <summary>
		/// Details, and each nested contract object after it, is null until assigned, so a consumer
		/// must check for null before reading its members.
		/// </summary>
		[DataMember]
		public ServicePlayerDetails Details
		{
			get;
			set;
		}

		[DataMember]
		public ServicePersonReputation Reputation
		{
			get;
			set;
		}

		[DataMember]
		public ServicePersonPersonality Personality
		{
			get;
			set;
		}

		[DataMember]
		public ServicePlayerPhysicalAttributes PhysicalAttributes
		{
			get;
			set;
		}

		[DataMember]
		public ServicePlayerTechnicalAttributes TechnicalAttributes
		{
			get;
			set;
		}

		[DataMember]
		public ServicePlayerMentalAttributes MentalAttributes
		{
			get;
			set;
		}

		[DataMember]
		public ServicePlayerHiddenAttributes HiddenAttributes
		{
			get;
			set;
		}

		[DataMember]
		public ServicePlayerGoalKeeperAttributes GoalKeeperAttributes
		{
			get;
			set;
		}

		/// <summary>
		/// Positions and PlayerPositions share the ServicePositions type but are separate
		/// references that may differ or be null independently.
		/// </summary>
		[DataMember]
		public ServicePositions Positions
		{
			get;
			set;
		}

		[DataMember]
		public ServiceContract Contract
		{
			get;
			set;
		}
		[DataMember]
		public int ID { get; set; }
		[DataMember]
		public string FullName { get; set; }
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string Position { get; set; }
		[DataMember]
		public string Club { get; set; }
		[DataMember]
		public int NationalityID { get; set; }
		[DataMember]
		public string NationalityName { get; set; }
		[DataMember]
		public string City { get; set; }
		[DataMember]
		public string DateOfBirth { get; set; }
		[DataMember]
		public int CurrentAbility { get; set; }
		[DataMember]
		public int PotentialAbility { get; set; }
		[DataMember]
		public int LeftFoot { get; set; }
		[DataMember]
		public int RightFoot { get; set; }
		[DataMember]
		public int Morale { get; set; }
		[DataMember]
		public int Condition { get; set; }
		[DataMember]
		public int Fitness { get; set; }
		[DataMember]
		public int Sharpness { get; set; }
		[DataMember]
		public bool IsFrozen { get; set; }
		[DataMember]
		public bool IsSelected { get; set; }
		[DataMember]
		public string Notes { get; set; }
		[DataMember]
		public bool IsInspired { get; set; }
		[DataMember]
		public bool IsTransferListed { get; set; }
		[DataMember]
		public bool HasActiveContract { get; set; }
		/// <summary>
		/// A DataContract type sends only members marked DataMember, so a new property without the
		/// attribute would be left out of the serialized data.
		/// </summary>
		[DataMember]
		public ServicePositions PlayerPositions { get; set; }
    }
}
