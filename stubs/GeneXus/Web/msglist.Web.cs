// Stand-in for the GeneXus runtime (see shared/design.md): msglist, the messages of a context (shown on
// the page by GxWebStd.gx_msg_list) or of a business component: each an id ("RecordIsLocked"...), a type
// (0 information, 1 error) and its text, enumerated as SdtMessages_Message.
using System.Collections;
using System.Collections.Generic;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial class msglist : IEnumerable<SdtMessages_Message>
	{
		readonly List<SdtMessages_Message> items = new List<SdtMessages_Message>();

		/// <summary>How the page shows its messages (set by the client script's settings; 0 the page's viewer).</summary>
		public int DisplayMode { get; set; }

		public int ItemCount => items.Count;

		public void addItem(string text) => addItem(text, "", 0, "", false);

		public void addItem(string text, int type, string attribute) => addItem(text, "", type, attribute, false);

		public void addItem(string text, int type, string attribute, bool fromServer) => addItem(text, "", type, attribute, fromServer);

		public void addItem(string text, string id, int type, string attribute) => addItem(text, id, type, attribute, false);

		/// <summary>A message; attribute names the field it is about (the page shows it in its list).</summary>
		public void addItem(string text, string id, int type, string attribute, bool fromServer) =>
			items.Add(new SdtMessages_Message { gxTpr_Id = id ?? "", gxTpr_Type = (short)type, gxTpr_Description = text ?? "" });

		/// <summary>The id of the message at that place (from 1), "" when there is none.</summary>
		public string getItemValue(int index) => index >= 1 && index <= items.Count ? items[index - 1].gxTpr_Id : "";

		public void removeAllItems() => items.Clear();

		public IEnumerator<SdtMessages_Message> GetEnumerator() => items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
	}
}
