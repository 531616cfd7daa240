/*
 * Exposes the offline event replicator as a JSON POST REST operation. The request is authenticated
 * with the synchronizer named in the sync info, and its headers are checked. The REST wrapper
 * inputs are then converted to the worker's own types, the worker runs, and its results are
 * wrapped back for the response. Exceptions are passed to WebException.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Servlet;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Messaging;
using GeneXus.Diagnostics;
using GeneXus.Mail;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Security;
using System.Net;
using GeneXus.Programs;
#pragma warning disable CA2211
#pragma warning disable 162
namespace GeneXus.Core.genexus.sd.synchronization
{
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Core.genexus.sd.synchronization.offlineeventreplicator_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class offlineeventreplicator_services : GxRestService
	{
		[System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
		[System.ServiceModel.OperationContract(Name = "OfflineEventReplicator")]
		public void execute( GxGenericCollection<SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface> GxPendingEvents ,
							 SdtSynchronizationInfo_RESTInterface GxSyncroInfo ,
							 out GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface> EventResults )
		{
			// Assigned before the try so the out parameter is set on every path; if authentication
			// or header checks fail, the caller gets this empty list.
			EventResults = new GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface>();
			try
			{
				permissionPrefix="";
				// A null GxSyncroInfo throws here, and the catch below turns that into a web
				// error.
				if ( ! IsAuthenticated(GxSyncroInfo.gxTpr_Synchronizer) )
					return ;
				if ( ! ProcessHeaders("genexus.sd.synchronization.offlineeventreplicator") )
					return ;
				offlineeventreplicator worker = new offlineeventreplicator(context) ;
				worker.IsMain = RunAsMain;
				GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> GxPendingEvents1 = new GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem>() ;
				// Copies each REST item into the base collection the worker expects.
				GxPendingEvents.LoadCollection(GxPendingEvents1);
				SdtSynchronizationInfo GxSyncroInfo1 = GxSyncroInfo.sdt;
				GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> EventResults1 = new GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>() ;
				// The worker fills EventResults1; cleanup runs only after the call returns
				// normally.
				worker.execute(GxPendingEvents1,GxSyncroInfo1,out EventResults1);
				worker.cleanup( );
				// Wraps the worker's results for JSON output, replacing the empty list set at the
				// start.
				EventResults = new GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface>(EventResults1);
			}
			catch ( Exception e )
			{
				WebException(e) ;
			}
			finally
			{
				// Runs after early returns and after exceptions as well.
				Cleanup( );
			}
		}

	}

}
