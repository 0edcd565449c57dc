/*
 * Carries a person's reputation figures as plain integers for data contract serialization; every
 * property is a DataMember, so all are sent, with no validation or computation.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
	[DataContract]
	public class ServicePersonReputation
	{
		[DataMember]
		public int HomeReputation { get; set; }

		[DataMember]
		public int CurrentReputation { get; set; }

		[DataMember]
		public int WorldReputation { get; set; }
		[DataMember]
		public int CompatriotReputation { get; set; }
		[DataMember]
		public int Home { get; set; }
		[DataMember]
		public int World { get; set; }
		[DataMember]
		public int Competition { get; set; }
	}
}
