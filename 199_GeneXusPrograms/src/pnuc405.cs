/*
 * Checks whether a URL can be reached by sending it one HTTP request, then turns the outcome into
 * an error flag and a description. executePrivate stores the status name or number in AV11HTTPCode
 * and keeps the text of any exception. It then chooses success or failure from that code. isError
 * starts true and is cleared only in the two success branches.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc405 : GXProcedure {
		public pnuc405( )  {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc405( IGxContext context )  {
			this.context = context;
			IsMain = false;
		}

		public void release( ) {
		}

		public void execute( String aP0_pURLComunicacao ,
							 out bool aP1_isError ,
							 out String aP2_ErrorDsc )
		{
			this.AV12pURLComunicacao = aP0_pURLComunicacao;
			this.AV14isError = false ;
			this.AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_isError=this.AV14isError;
			aP2_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Returns the description and gives the flag through the out parameter.
		/// </summary>
		public String executeUdp( String aP0_pURLComunicacao ,
								  out bool aP1_isError )
		{
			execute(aP0_pURLComunicacao, out aP1_isError, out aP2_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( String aP0_pURLComunicacao ,
								   out bool aP1_isError ,
								   out String aP2_ErrorDsc )
		{
			pnuc405 objpnuc405;
			objpnuc405 = new pnuc405();
			objpnuc405.AV12pURLComunicacao = aP0_pURLComunicacao;
			objpnuc405.AV14isError = false ;
			objpnuc405.AV9ErrorDsc = "" ;
			objpnuc405.context.SetSubmitInitialConfig(context);
			objpnuc405.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc405);
			aP1_isError=this.AV14isError;
			aP2_ErrorDsc=this.AV9ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc405)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 "+"-", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8URLComunicacao = StringUtil.Trim( AV12pURLComunicacao);
			AV14isError = true;
			try
			{
				System.Net.HttpWebResponse resp = null;
				// ServicePointManager holds this setting for the whole process, so it also applies
				// to other requests the process makes later.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				System.Net.HttpStatusCode statusCode;
				try
				{
					var req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(AV8URLComunicacao);
					resp = (System.Net.HttpWebResponse)req.GetResponse();
					// The status is read before Close, so the value is kept after the response is
					// released.
					statusCode = resp.StatusCode;
					resp.Close();
					// HttpStatusCode.ToString gives the member name, such as OK, or the digits
					// when the code has no named member. Example: 200 gives OK, while an unnamed
					// 299 gives 299 and parses as a number.
					AV11HTTPCode = statusCode.ToString() ;
					long n = 0 ;
					AV15isNumeric = long.TryParse( statusCode.ToString() , out n);
				}
				catch (System.Net.WebException epx)
				{
					// A WebException leaves AV11HTTPCode empty, so the outcome falls to the final
					// error branch, which carries this exception text.
					resp = (System.Net.HttpWebResponse)epx.Response;
					AV17auxFirstErrorDsc = epx.ToString() ;
				}
			}
			catch ( System.Exception ep )
			{
				// Any other exception, such as a malformed URL rejected by WebRequest.Create, sets
				// the code to 999. isNumeric stays false, so this case also ends in the error
				// branch.
				AV11HTTPCode = "999";
				AV16auxErrorDsc = ep.ToString() ;
			}
			if ( StringUtil.StrCmp(StringUtil.Trim( AV11HTTPCode), "InternalServerError") == 0 )
			{
				AV9ErrorDsc = "¡Ocurrió algún error interno! Intente nuevamente. Caso persista el error verifique bloqueos en el Firewal.";
			}
			else if ( StringUtil.StrCmp(AV11HTTPCode, "OK") == 0 )
			{
				AV9ErrorDsc = "Éxito en la comunicación con la URL \"" + AV8URLComunicacao + "\"";
				AV14isError = false;
			}
			else if ( (AV15isNumeric && (NumberUtil.Val( AV11HTTPCode, ".")==System.Convert.ToDecimal(403) || NumberUtil.Val( AV11HTTPCode, ".")<System.Convert.ToDecimal(400))) )
			{
				// Reached only for codes in digit form: 403, or any code below 400, counts as
				// reached. A named code such as Created for 201 is neither OK nor digits, so it
				// goes to the error branch.
				AV9ErrorDsc = "Éxito en la comunicación con la URL \"" + AV8URLComunicacao + "\"";
				AV14isError = false;
			}
			else
			{
				// The error text joins the code with both stored exception texts; whichever was
				// not set stays empty from initialize.
				AV9ErrorDsc = "Error en la comunicación con la URL \"" + AV8URLComunicacao + "\". Verifique bloqueos en el Firewall.&HTTPCode = " + AV11HTTPCode + " - " + AV17auxFirstErrorDsc + " - " + AV16auxErrorDsc;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Cleared here so fields left unset by the request path read as empty in the messages.
			AV8URLComunicacao = "";
			AV11HTTPCode = "";
			AV17auxFirstErrorDsc = "";
			AV16auxErrorDsc = "";
			context.Gx_err = 0;
		}

		private bool AV14isError ;
		private bool AV15isNumeric ;
		private String AV12pURLComunicacao ;
		private String AV9ErrorDsc ;
		private String AV8URLComunicacao ;
		private String AV11HTTPCode ;
		private String AV17auxFirstErrorDsc ;
		private String AV16auxErrorDsc ;
		private bool aP1_isError ;
		private String aP2_ErrorDsc ;
	}

}
