// Stand-in for the GeneXus runtime (see shared/design.md): msglist's form for a success message that the
// page would confirm before it goes on; a business component has no page, so the message is just kept.
namespace GeneXus.Application
{
	public partial class msglist
	{
		public void addItem(string text, string id, int type, string attribute, bool fromServer = false, bool needBlockConfirmation = false) =>
			addItem(text, id, type, attribute, fromServer);
	}
}
