/*
 * Sends a server file to the client as a download. A web request enters through webExecute, which
 * checks the encrypted query string, reads the file path and the download name, and then runs
 * ExecutePrivate. Callers in the same process use execute or executeSubmit and pass both values
 * directly. ExecutePrivate adds download headers, except on Ajax requests, attaches the file to
 * the response and then calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.IO;
using System.Security;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public class apnuc045 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute()
		{
			context.SetDefaultTheme("Blank", false);
			initialize();
			GXKey = Crypto.GetSiteKey( );
			if ( ! ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") == 0 || GxWebError != 0 ) )
			{
				GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
				// The decrypted string must end with a six-character checksum of everything before
				// it and must start with the page name. If either check fails, GxWebError is set
				// to 1, the response is a 403, and ExecutePrivate is skipped.
				if ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "apnuc045.aspx")), "apnuc045.aspx") == 0 ) )
				{
					// Drops the checksum from the end and the page name from the start. For
					// example, a 30-character decoded string keeps its first 24 characters, then
					// loses the 13 characters of "apnuc045.aspx", which leaves 11 characters.
					SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)), (int)(StringUtil.Len( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "apnuc045.aspx"))));
				}
				else
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "Arquivo");
				if ( ! entryPointCalled )
				{
					AV9Arquivo = gxfirstwebparm;
					// Nome is read from the request only when the first parameter is not "viewer".
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV10Nome = GetPar( "Nome");
					}
				}
			}
			if ( GxWebError == 0 )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		public apnuc045( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public apnuc045( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs the download at once on the caller's context, using the given path and name instead
		/// of request parameters.
		/// </summary>
		public void execute( string aP0_Arquivo ,
							 string aP1_Nome )
		{
			this.AV9Arquivo = aP0_Arquivo;
			this.AV10Nome = aP1_Nome;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_Arquivo ,
								   string aP1_Nome )
		{
			this.AV9Arquivo = aP0_Arquivo;
			this.AV10Nome = aP1_Nome;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// AV11File is rooted at the physical path in initialize, so initialize must run before
			// this step. Its length supplies the Content-Length value.
			AV11File.Source = AV9Arquivo;
			if ( ! (context.isAjaxRequest( )) )
			{
				AV8HTTPResponse.AppendHeader("Content-Description", "File Transfer");
			}
			if ( ! (context.isAjaxRequest( )) )
			{
				AV8HTTPResponse.AppendHeader("Content-Disposition", "attachment; filename="+AV10Nome);
			}
			if ( ! (context.isAjaxRequest( )) )
			{
				AV8HTTPResponse.AppendHeader("Content-Type", "application/octet-stream");
			}
			if ( ! (context.isAjaxRequest( )) )
			{
				AV8HTTPResponse.AppendHeader("Content-Transfer-Encoding", "binary");
			}
			if ( ! (context.isAjaxRequest( )) )
			{
				// The length is formatted with up to 10 digits and no decimals, then trimmed.
				AV8HTTPResponse.AppendHeader("Content-Length", StringUtil.Trim( StringUtil.Str( (decimal)(AV11File.GetLength()), 10, 0)));
			}
			if ( ! (context.isAjaxRequest( )) )
			{
				AV8HTTPResponse.AppendHeader("Cache-Control", "must-revalidate, post-check=0, pre-check=0");
			}
			if ( ! (context.isAjaxRequest( )) )
			{
				AV8HTTPResponse.AppendHeader("Pragma", "public");
			}
			if ( ! (context.isAjaxRequest( )) )
			{
				AV8HTTPResponse.AppendHeader("Expires", "0");
			}
			AV8HTTPResponse.AddFile(AV9Arquivo);
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			base.cleanup( );
			// Connections are closed only when the parameterless constructor created this context,
			// and not when the context came from a caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets the per-request state and builds a new file and response wrapper. Both
			// webExecute and execute call it before ExecutePrivate.
			GXKey = "";
			GXDecQS = "";
			gxfirstwebparm = "";
			AV11File = new GxFile(context.GetPhysicalPath());
			AV8HTTPResponse = new GeneXus.Http.Server.GxHttpResponse( context) ;
		}

		private short GxWebError ;
		private short nGotPars ;
		private string GXKey ;
		private string GXDecQS ;
		private string gxfirstwebparm ;
		private bool entryPointCalled ;
		private string AV9Arquivo ;
		private string AV10Nome ;
		private GeneXus.Http.Server.GxHttpResponse AV8HTTPResponse ;
		private GxFile AV11File ;
	}

}
