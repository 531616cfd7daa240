/*
 * Asks the Postmark API to remove an email address from the suppression list of the "outbound"
 * message stream, and reports a success flag and a Spanish message. The server token comes from
 * configuration, and without a token the run stops early with an error text. Otherwise a JSON body
 * with the address is posted. The HTTP status and the first entry of the parsed response then
 * decide the outcome. executeUdp returns the message text and gives the success flag through its
 * out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Programs.blacklistemails;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public class removeemailsupressionlist : GXProcedure
	{
		public removeemailsupressionlist()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public removeemailsupressionlist(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Email ,
			out bool aP1_isSuccess ,
			out string aP2_ErrorDsc )
		{
			this.AV8Email = aP0_Email;
			this.AV9isSuccess = false ;
			this.AV18ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_isSuccess=this.AV9isSuccess;
			aP2_ErrorDsc=this.AV18ErrorDsc;
		}

		public string executeUdp( string aP0_Email ,
			out bool aP1_isSuccess )
		{
			execute(aP0_Email, out aP1_isSuccess, out aP2_ErrorDsc);
			return AV18ErrorDsc ;
		}

		public void executeSubmit( string aP0_Email ,
			 out bool aP1_isSuccess ,
			 out string aP2_ErrorDsc )
		{
			this.AV8Email = aP0_Email;
			this.AV9isSuccess = false ;
			this.AV18ErrorDsc = "" ;
			SubmitImpl();
			aP1_isSuccess=this.AV9isSuccess;
			aP2_ErrorDsc=this.AV18ErrorDsc;
		}

		protected override void ExecutePrivate()
		{
			AV9isSuccess = false;
			AV18ErrorDsc = "";
			AV10MessageStreamID = "outbound";
			AV11TokenPostMark = GxConfigs.getconfigs("TokenAPIPostMark");
			// An empty token ends the run here: cleanup is called and the method returns, so
			// success stays false.
			if ( StringUtil.StrCmp(AV11TokenPostMark, "") == 0 )
			{
				AV18ErrorDsc = "Token no configurado.";
				this.cleanup();
				if (true) return;
			}
			// One address per request: the body holds a Suppressions array with a single
			// EmailAddress entry.
			AV16Body = "{\"Suppressions\":[{\"EmailAddress\":\"" + AV8Email + "\"}]}";
			AV14HttpClient.Host = "api.postmarkapp.com";
			AV14HttpClient.Port = 443;
			AV14HttpClient.Secure = 1;
			AV14HttpClient.BaseURL = "https://api.postmarkapp.com";
			AV14HttpClient.AddHeader("Accept", "application/json");
			AV14HttpClient.AddHeader("Content-Type", "application/json");
			AV14HttpClient.AddHeader("X-Postmark-Server-Token", AV11TokenPostMark);
			// The resulting path is /message-streams/outbound/suppressions/delete, relative to the
			// base URL.
			AV17Resource = "/message-streams/" + AV10MessageStreamID + "/suppressions/delete";
			AV14HttpClient.AddString(AV16Body);
			AV14HttpClient.Execute("POST", AV17Resource);
			AV12StatusCode = AV14HttpClient.StatusCode;
			// The response body is read as text in both cases: it is parsed on status 200 and
			// appended to the error message otherwise.
			AV13ResponseBody = AV14HttpClient.ToString();
			if ( AV12StatusCode == 200 )
			{
				AV20SDT_postmark_delete_return.FromJSonString(AV13ResponseBody, null);
				// Only the first Suppressions item is examined, matching the single address sent.
				// "Suppressed" counts as success and, as the message says, means the removal
				// request was accepted.
				if ( StringUtil.StrCmp(((SdtSDT_postmark_delete_return_SuppressionsItem)AV20SDT_postmark_delete_return.gxTpr_Suppressions.Item(1)).gxTpr_Status, "Suppressed") == 0 )
				{
					AV9isSuccess = true;
					AV18ErrorDsc = "La solicitud fue enviada correctamente. El email será eliminado de la lista de supresión en breve.";
				}
				else
				{
					// "NotFound" also counts as success, as the address was not on the list. Any
					// other status fails and is included in the message.
					if ( StringUtil.StrCmp(((SdtSDT_postmark_delete_return_SuppressionsItem)AV20SDT_postmark_delete_return.gxTpr_Suppressions.Item(1)).gxTpr_Status, "NotFound") == 0 )
					{
						AV9isSuccess = true;
						AV18ErrorDsc = "El email no se encontraba en la lista de supresión";
					}
					else
					{
						AV9isSuccess = false;
						AV18ErrorDsc = "Estado desconocido: " + ((SdtSDT_postmark_delete_return_SuppressionsItem)AV20SDT_postmark_delete_return.gxTpr_Suppressions.Item(1)).gxTpr_Status;
					}
				}
			}
			else
			{
				AV9isSuccess = false;
				// The status is formatted with StringUtil.Str in a width of four with no decimals,
				// and the response body is appended after it.
				AV18ErrorDsc = "Error HTTP " + StringUtil.Str( (decimal)(AV12StatusCode), 4, 0) + ": " + AV13ResponseBody;
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
 if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV18ErrorDsc = "";
			AV10MessageStreamID = "";
			AV11TokenPostMark = "";
			GxConfigs = new SdtGxConfigs(context);
			AV16Body = "";
			AV14HttpClient = new GxHttpClient( context);
			AV17Resource = "";
			AV13ResponseBody = "";
			AV20SDT_postmark_delete_return = new SdtSDT_postmark_delete_return(context);
		}

		private short AV12StatusCode ;
		private bool AV9isSuccess ;
		private string AV16Body ;
		private string AV13ResponseBody ;
		private string AV8Email ;
		private string AV18ErrorDsc ;
		private string AV10MessageStreamID ;
		private string AV11TokenPostMark ;
		private string AV17Resource ;
		private GxHttpClient AV14HttpClient ;
		private SdtGxConfigs GxConfigs ;
		private SdtSDT_postmark_delete_return AV20SDT_postmark_delete_return ;
		private bool aP1_isSuccess ;
		private string aP2_ErrorDsc ;
	}

}
