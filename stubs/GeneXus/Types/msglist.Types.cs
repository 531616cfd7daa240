// Stand-in for the GeneXus runtime: msglist, the messages of a context or of a business component
// (its members are in the Application area). GxSilentTrnSdt.GetMessages and
// CollectionUtils.ConvertToInternal(typeof(msglist), list) read a msglist by enumerating it: its
// items are the messages as SdtMessages_Message (id, type, text).
namespace GeneXus.Application
{
	public partial class msglist
	{
	}
}
