// Stand-in for the GeneXus runtime: the data contract in which a REST service sends a Messages.Message
// (its id, type and description).
using System.Runtime.Serialization;

namespace GeneXus.Utils
{
	[DataContract(Name = "Message", Namespace = "GeneXus")]
	public partial class SdtMessages_Message_RESTInterface : GxGenericCollectionItem<SdtMessages_Message>
	{
		public SdtMessages_Message_RESTInterface() : base(new SdtMessages_Message())
		{
		}

		public SdtMessages_Message_RESTInterface(SdtMessages_Message psdt) : base(psdt)
		{
		}

		[DataMember(Name = "Id", Order = 0)]
		public string gxTpr_Id { get => Sdt.gxTpr_Id; set => Sdt.gxTpr_Id = value; }

		[DataMember(Name = "Type", Order = 1)]
		public short gxTpr_Type { get => Sdt.gxTpr_Type; set => Sdt.gxTpr_Type = value; }

		[DataMember(Name = "Description", Order = 2)]
		public string gxTpr_Description { get => Sdt.gxTpr_Description; set => Sdt.gxTpr_Description = value; }

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (Sdt == null)
				Sdt = new SdtMessages_Message();
		}
	}
}
