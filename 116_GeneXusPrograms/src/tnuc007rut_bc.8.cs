/*
 * Exposes the handler's context through the IGxSilentTrn interface by forwarding to the
 * GXHttpHandler base, so both views share one context object.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{
		IGxContext IGxSilentTrn.context
		{
			get
			{
				return base.context;
			}
			set
			{
				// Writes through the interface replace the base context itself.
				base.context = value;
			}
		}
	}
}
