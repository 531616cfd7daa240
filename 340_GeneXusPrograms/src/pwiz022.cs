/*
 * Opens the address of an IIS web site with Process.Start. When AbrirAplicacao is true,
 * ExecutePrivate finds the site named WsName through ServerManager and reads the protocol and port
 * of its first binding. It combines them with the given server name and either the DorraVia or the
 * DorraViaWeb path. execute has no outputs; failures are formatted into the error fields and
 * cleanup always runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pwiz022 : GXProcedure
	{
		public pwiz022( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context, so IsMain = false keeps cleanup from closing its
		/// connections.
		/// </summary>
		public pwiz022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_AbrirAplicacao ,
							 bool aP1_ModuloDorraVia ,
							 bool aP2_ModuloWeb ,
							 string aP3_VDServerName ,
							 short aP4_WsCode ,
							 string aP5_WsName )
		{
			this.AV31AbrirAplicacao = aP0_AbrirAplicacao;
			this.AV8ModuloDorraVia = aP1_ModuloDorraVia;
			this.AV9ModuloWeb = aP2_ModuloWeb;
			this.AV27VDServerName = aP3_VDServerName;
			this.AV36WsCode = aP4_WsCode;
			this.AV37WsName = aP5_WsName;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( bool aP0_AbrirAplicacao ,
								   bool aP1_ModuloDorraVia ,
								   bool aP2_ModuloWeb ,
								   string aP3_VDServerName ,
								   short aP4_WsCode ,
								   string aP5_WsName )
		{
			this.AV31AbrirAplicacao = aP0_AbrirAplicacao;
			this.AV8ModuloDorraVia = aP1_ModuloDorraVia;
			this.AV9ModuloWeb = aP2_ModuloWeb;
			this.AV27VDServerName = aP3_VDServerName;
			this.AV36WsCode = aP4_WsCode;
			this.AV37WsName = aP5_WsName;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV11ErrorCode = 0;
				AV12ErrorDsc = "";
				AV24OcorreuErro = Convert.ToInt16(false);
				// When this is false, nothing is looked up or started.
				if ( AV31AbrirAplicacao )
				{
					Microsoft.Web.Administration.ServerManager _oServerManager = new Microsoft.Web.Administration.ServerManager();
					// Only the first site whose name matches is used, and only its first binding;
					// the two breaks stop both loops.
					foreach (Microsoft.Web.Administration.Site oSite in _oServerManager.Sites)
					{
						if ( oSite.Name == AV37WsName )
						{
							foreach (Microsoft.Web.Administration.Binding objbinding in oSite.Bindings)
							{
								AV38protocolo = objbinding.Protocol;
								AV39porta = objbinding.EndPoint.Port.ToString();
								break;
							}
							break;
						}
					}
					// If no site matched, protocol and port keep their empty initial values, so
					// the URL becomes, for example, "://srv01:/DorraVia/".
					if ( AV8ModuloDorraVia )
					{
						AV33Retorno = StringUtil.Trim( AV38protocolo)+"://"+StringUtil.Trim( AV27VDServerName)+":"+StringUtil.Trim( AV39porta)+"/DorraVia/";
						System.Diagnostics.Process.Start(AV33Retorno);
					}
					else if ( AV9ModuloWeb )
					{
						AV33Retorno = StringUtil.Trim( AV38protocolo)+"://"+StringUtil.Trim( AV27VDServerName)+":"+StringUtil.Trim( AV39porta)+"/DorraViaWeb/";
						System.Diagnostics.Process.Start(AV33Retorno);
					}
				}
			}
			catch ( Exception e )
			{
				AV11ErrorCode = 101;
				GXt_char1 = AV12ErrorDsc;
				new pcfe025(context ).execute(  AV11ErrorCode, 0L, out  GXt_char1) ;
				AV12ErrorDsc = GXt_char1;
				AV17AuxErrorDsc = ((Exception)(e)).ToString();
				// Produces "[PWIZ022] 101 - <pcfe025 text> [ <exception text> ]".
				AV12ErrorDsc = "["+StringUtil.Trim( AV40Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV12ErrorDsc)+" [ "+StringUtil.Trim( AV17AuxErrorDsc)+" ]";
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Clears the working strings so that a site lookup with no match builds its URL from empty
		/// parts.
		/// </summary>
		public override void initialize( )
		{
			AV12ErrorDsc = "";
			AV38protocolo = "";
			AV39porta = "";
			AV33Retorno = "";
			GXt_char1 = "";
			AV17AuxErrorDsc = "";
			AV40Pgmname = "";
			/* GeneXus formulas. */
			AV40Pgmname = "PWIZ022";
			AV40Pgmname = "PWIZ022";
		}

		private short AV36WsCode ;
		private short AV11ErrorCode ;
		private int AV24OcorreuErro ;
		private string GXt_char1 ;
		private string AV40Pgmname ;
		private bool AV31AbrirAplicacao ;
		private bool AV8ModuloDorraVia ;
		private bool AV9ModuloWeb ;
		private string AV27VDServerName ;
		private string AV37WsName ;
		private string AV12ErrorDsc ;
		private string AV38protocolo ;
		private string AV39porta ;
		private string AV33Retorno ;
		private string AV17AuxErrorDsc ;
	}

}
