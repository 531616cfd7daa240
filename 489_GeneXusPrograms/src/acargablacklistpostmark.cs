/*
 * Copies the Postmark suppression list for the "outbound" message stream into the local e-mail
 * blacklist. ExecutePrivate fetches the suppression dump with a GET request authenticated by a
 * server token from configuration and parses it only if the status is 200; any other status skips
 * the import. For each suppression, S131 maps the reason to a type code, adds the address through
 * adicionaremailtodoscampos, builds a log text and writes it through interfacebd. One HTTP client
 * and the current item are shared fields, so the routines read state that earlier steps set.
 */
using System;
using GX;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class acargablacklistpostmark : GXProcedure
	{
		public static int Main(string[] args)
		{
			return new acargablacklistpostmark().MainImpl(args);
		}
		public int executeCmdLine(string[] args)
		{
			return ExecuteCmdLine(args);
		}
		protected override int ExecuteCmdLine(string[] args)
		{
			execute();
			return GXRuntime.ExitCode;
		}
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public acargablacklistpostmark()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// Used when called from another program: the caller's context is reused and its
		/// connections are left open at cleanup.
		/// </summary>
		public acargablacklistpostmark(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute()
		{
			initialize();
			ExecutePrivate();
		}
		public void executeSubmit()
		{
			SubmitImpl();
		}
		protected override void ExecutePrivate()
		{
			AV10ServerToken = gxConfigDS.getconfigs("TokenAPIPostMark");
			AV11StreamId = "outbound";
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV8HttpClient.StatusCode == 200 )
			{
				AV9ResponseBody = AV8HttpClient.ToString();
				S121( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S131( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'REST_CALL' Routine */
			returnInSub = false;
			AV8HttpClient.Host = "api.postmarkapp.com";
			AV8HttpClient.Secure = 1;
			AV8HttpClient.AddHeader("Accept", "application/json");
			AV8HttpClient.AddHeader("X-Postmark-Server-Token", StringUtil.Trim(AV10ServerToken));
			// The token is trimmed here, so stray spaces from configuration do not reach the
			// header.
			AV8HttpClient.Execute("GET","/message-streams/"+AV11StreamId+"/suppressions/dump");
		}

		protected void S121( )
		{
			/* 'LOADRESPONSE' Routine */
			returnInSub = false;
			AV12SDT_blackList_PostMark.FromJSonString(AV9ResponseBody, null);
		}

		protected void S131( )
		{
			/* 'INSERIR_NOVOS' Routine */
			returnInSub = false;
			AV25GXV1 = 1;
			// The collection is 1-based, so the index runs from 1 up to Count inclusive; an empty
			// list skips the loop.
			while ( AV25GXV1 <= AV12SDT_blackList_PostMark.gxTpr_Suppressions.Count )
			{
				AV13SDT_blackList_PostMark_item = ((SdtSDT_blackList_PostMark_SuppressionsItem)AV12SDT_blackList_PostMark.gxTpr_Suppressions.Item(AV25GXV1));
				AV15BlkEmail = AV13SDT_blackList_PostMark_item.gxTpr_Emailaddress;
				// Reset before S141 so a reason matching none of its branches keeps type 0 instead
				// of the previous item's type.
				AV14BlkTipo = 0;
				// S141 must run before the insert below, which passes the type it sets.
				S141 ();
				if (returnInSub) return;
				// DateTime.MinValue is passed as the release date.
				AV20BlkFechaLiberacion = DateTime.MinValue;
				new GeneXus.Programs.blacklistemails.adicionaremailtodoscampos(context ).execute(  AV15BlkEmail,  AV14BlkTipo,  1,  AV13SDT_blackList_PostMark_item.gxTpr_Createdat,  "B",  "N",  AV20BlkFechaLiberacion, out  AV19isEmailJaExiste, out  AV21Exception) ;
				if ( StringUtil.StrCmp(AV13SDT_blackList_PostMark_item.gxTpr_Suppressionreason, "HardBounce") == 0 )
				{
					S151 ();
					if (returnInSub) return;
				}
				else
				{
					// For example, a SpamComplaint item yields "Importado do Postmark. Origin: "
					// followed by its origin, ". Reason: SpamComplaint".
					AV16BlkLogDesc = "Importado do Postmark. Origin: " + AV13SDT_blackList_PostMark_item.gxTpr_Origin + ". Reason: " + AV13SDT_blackList_PostMark_item.gxTpr_Suppressionreason;
				}
				S161 ();
				if (returnInSub) return;
				AV25GXV1 = (int)(AV25GXV1+1);
			}
		}

		/// <summary>
		/// Reads the item in the shared AV13SDT_blackList_PostMark_item field: HardBounce gives 4,
		/// SpamComplaint gives 5, ManualSuppression gives 6, and any other reason leaves the value
		/// already set.
		/// </summary>
		protected void S141( )
		{
			/* 'MOTIVO' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV13SDT_blackList_PostMark_item.gxTpr_Suppressionreason, "HardBounce") == 0 )
			{
				AV14BlkTipo = 4;
			}
			else if ( StringUtil.StrCmp(AV13SDT_blackList_PostMark_item.gxTpr_Suppressionreason, "SpamComplaint") == 0 )
			{
				AV14BlkTipo = 5;
			}
			else if ( StringUtil.StrCmp(AV13SDT_blackList_PostMark_item.gxTpr_Suppressionreason, "ManualSuppression") == 0 )
			{
				AV14BlkTipo = 6;
			}
		}

		/// <summary>
		/// Reuses the shared client and overwrites AV9ResponseBody; the dump was already parsed
		/// into the list, so the loop is unaffected.
		/// </summary>
		protected void S151( )
		{
			/* 'CONSULTEBOUNCEAPI' Routine */
			returnInSub = false;
			AV8HttpClient.Host = "api.postmarkapp.com";
			AV8HttpClient.Secure = 1;
			AV8HttpClient.AddHeader("Accept", "application/json");
			AV8HttpClient.AddHeader("X-Postmark-Server-Token", AV10ServerToken);
			// count=1 asks for a single bounce, so only Item(1) is read below; the e-mail is
			// trimmed before it is appended to the query.
			AV18Url = "/bounces?count=1&offset=0&emailFilter="+StringUtil.Trim(AV15BlkEmail);
			AV8HttpClient.Execute("GET", AV18Url);
			if ( AV8HttpClient.StatusCode == 200 )
			{
				AV9ResponseBody = AV8HttpClient.ToString();
				AV17SDT_bounce_response.FromJSonString(AV9ResponseBody, null);
				// Only a positive TotalCount is taken as a sign that Item(1) exists.
				if ( AV17SDT_bounce_response.gxTpr_Totalcount > Convert.ToDecimal( 0) )
				{
					AV16BlkLogDesc = ((SdtSDT_bounce_response_BouncesItem)AV17SDT_bounce_response.gxTpr_Bounces.Item(1)).gxTpr_Details;
				}
				else
				{
					AV16BlkLogDesc = "HardBounce - detalhe não encontrado na Bounce API";
				}
			}
			else
			{
				AV16BlkLogDesc = "HardBounce - falha ao consultar detalhe (status " + StringUtil.Str( (decimal)(AV8HttpClient.StatusCode), 10, 2) + ")";
			}
		}

		/// <summary>
		/// Uses the e-mail, type and description left in the shared fields by the current loop
		/// pass.
		/// </summary>
		protected void S161( )
		{
			/* 'ADICIONARLOG' Routine */
			returnInSub = false;
			new GeneXus.Programs.blacklistemails.interfacebd(context ).gxep_adicionarlog(  AV15BlkEmail,  AV14BlkTipo,  AV16BlkLogDesc, out  AV21Exception) ;
		}

		public override void cleanup()
		{
			// The IsMain guard closes connections only for a context this object created itself.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV10ServerToken = "";
			gxConfigDS = new SdtGxConfigs(context);
			AV11StreamId = "";
			AV8HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV9ResponseBody = "";
			AV12SDT_blackList_PostMark = new SdtSDT_blackList_PostMark(context);
			AV13SDT_blackList_PostMark_item = new SdtSDT_blackList_PostMark_SuppressionsItem(context);
			AV15BlkEmail = "";
			AV20BlkFechaLiberacion = DateTime.MinValue;
			AV21Exception = "";
			AV16BlkLogDesc = "";
			AV18Url = "";
			AV17SDT_bounce_response = new SdtSDT_bounce_response(context);
		}

		private short AV14BlkTipo ;
		private int AV25GXV1 ;
		private DateTime AV20BlkFechaLiberacion ;
		private bool returnInSub ;
		private bool AV19isEmailJaExiste ;
		private string AV9ResponseBody ;
		private string AV16BlkLogDesc ;
		private string AV10ServerToken ;
		private string AV11StreamId ;
		private string AV15BlkEmail ;
		private string AV21Exception ;
		private string AV18Url ;
		private GeneXus.Http.Client.GxHttpClient AV8HttpClient ;
		private SdtGxConfigs gxConfigDS ;
		private SdtSDT_blackList_PostMark AV12SDT_blackList_PostMark ;
		private SdtSDT_blackList_PostMark_SuppressionsItem AV13SDT_blackList_PostMark_item ;
		private SdtSDT_bounce_response AV17SDT_bounce_response ;
	}

}
