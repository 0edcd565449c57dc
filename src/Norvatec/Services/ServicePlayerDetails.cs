/*
 * Groups a player's condition, status flags and nested attribute objects for data contract
 * serialization; every property is a DataMember and none has logic. The nested members reuse the
 * player contract types under other names, such as Skills for technical attributes, and stay null
 * unless assigned.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
	[DataContract]
    public class ServicePlayerDetails
    {
		[DataMember]
		public int Jadedness { get; set; }

		[DataMember]
		public int Condition { get; set; }

		[DataMember]
		public int Morale { get; set; }

		[DataMember]
		public int MatchSharpness { get; set; }

		[DataMember]
		public bool IsBanned { get; set; }

		[DataMember]
		public bool IsInjured { get; set; }

		[DataMember]
		public bool DeclaredForNation { get; set; }
		[DataMember]
		public ServicePlayerMentalAttributes Characteristics { get; set; }
		[DataMember]
		public ServicePersonPersonality Personality { get; set; }
		[DataMember]
		public ServicePersonReputation Reputation { get; set; }
		[DataMember]
		public ServicePlayerPhysicalAttributes Attributes { get; set; }
		[DataMember]
		public ServicePlayerTechnicalAttributes Skills { get; set; }
		[DataMember]
		public int Position { get; set; }
		[DataMember]
		public int WorkingWithYouth { get; set; }
	}
}
