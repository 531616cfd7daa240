// Stand-in for the GeneXus runtime: Messages.Message, the SDT of one message (of a business
// component, of reading JSON or XML): an id ("DuplicatePrimaryKey"...), a type (0 information,
// 1 error) and its text.
using System;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	[XmlRoot(ElementName = "Message")]
	[XmlType(TypeName = "Message", Namespace = "GeneXus")]
	[Serializable]
	public partial class SdtMessages_Message : GxUserType
	{
		public SdtMessages_Message()
		{
		}

		public SdtMessages_Message(IGxContext context)
		{
			this.context = context;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("Description", gxTpr_Description, false);
		}

		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id { get; set; } = "";

		[XmlElement(ElementName = "Type")]
		public short gxTpr_Type { get; set; }

		[XmlElement(ElementName = "Description")]
		public string gxTpr_Description { get; set; } = "";
	}
}
