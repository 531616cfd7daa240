/*
 * Collects pending notices stored in the web session under a caller-supplied hash and renders them
 * as one HTML string. ExecutePrivate sets a key prefix and calls S111 four times, in the order
 * error, alert, success, information, so notices appear in that order. S111 reads the session
 * value and splits it into message and details. It then maps the prefix to the type code pnuc037
 * expects, appends that procedure's markup and removes the entry.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.Db;
using GeneXus.Data.NTier;
using System;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public class pnuc038 : GXProcedure
	{
		public pnuc038( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc038( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Hash ,
							 out string aP1_outLongvarchar )
		{
			this.AV18Hash = aP0_Hash;
			this.AV10outLongvarchar = "" ;
			initialize();
			ExecutePrivate();
			aP1_outLongvarchar=this.AV10outLongvarchar;
		}

		public string executeUdp( string aP0_Hash )
		{
			execute(aP0_Hash, out aP1_outLongvarchar);
			return AV10outLongvarchar ;
		}

		public void executeSubmit( string aP0_Hash ,
								   out string aP1_outLongvarchar )
		{
			this.AV18Hash = aP0_Hash;
			this.AV10outLongvarchar = "" ;
			SubmitImpl();
			aP1_outLongvarchar=this.AV10outLongvarchar;
		}

		protected override void ExecutePrivate( )
		{
			AV10outLongvarchar = "";
			AV15SessionRetorno = "Msg_Retorno_Erro";
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV15SessionRetorno = "Msg_Retorno_Alerta";
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV15SessionRetorno = "Msg_Retorno_Sucesso";
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV15SessionRetorno = "Msg_Retorno_Info";
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'SESSAO_MENSAGEM' Routine */
			returnInSub = false;
			// The key is the prefix plus the trimmed hash; for example, Msg_Retorno_Erro with hash
			// ab12 gives Msg_Retorno_Erroab12.
			AV19auxSession = AV15SessionRetorno + StringUtil.Trim( AV18Hash);
			AV19auxSession = StringUtil.Trim( AV19auxSession);
			// Blank or missing values are skipped and left in the session.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11WebSession.Get(AV19auxSession))) )
			{
				AV14Mensagem = "";
				AV13Detalhes = "";
				// Maps each prefix to a type code: error 3, alert 2, success 1, information 4,
				// matching the branches in pnuc037.
				if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Erro") == 0 )
				{
					AV16TpMsg = 3;
				}
				else if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Alerta") == 0 )
				{
					AV16TpMsg = 2;
				}
				else if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Sucesso") == 0 )
				{
					AV16TpMsg = 1;
				}
				else if ( StringUtil.StrCmp(AV15SessionRetorno, "Msg_Retorno_Info") == 0 )
				{
					AV16TpMsg = 4;
				}
				AV12auxVarchar = AV11WebSession.Get(AV19auxSession);
				// StringSearch is 1-based; for Saved|||row 5 it returns 6, so the message is Saved
				// and the details start at position 9, giving row 5. Without the separator the
				// whole value becomes the message and the details stay empty.
				AV17PosIni = (short)(StringUtil.StringSearch( AV12auxVarchar, "|||", 1));
				if ( ( AV17PosIni > 0 ) && ( AV17PosIni < StringUtil.Len( AV12auxVarchar) ) )
				{
					AV14Mensagem = StringUtil.Substring( AV12auxVarchar, 1, AV17PosIni-1);
					AV13Detalhes = StringUtil.Substring( AV12auxVarchar, AV17PosIni+3, StringUtil.Len( AV12auxVarchar));
				}
				else
				{
					AV14Mensagem = AV11WebSession.Get(AV19auxSession);
				}
				// Rendering is skipped only when message and details are both blank.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Mensagem)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13Detalhes)) ) )
				{
					GXt_char1 = AV10outLongvarchar;
					new pnuc037(context ).execute(  AV14Mensagem,  AV16TpMsg,  AV13Detalhes, out  GXt_char1) ;
					// Appends rather than replaces, so markup from earlier prefixes stays in
					// front.
					AV10outLongvarchar += GXt_char1;
				}
				// Removing the key makes each stored notice display once.
				AV11WebSession.Remove(AV19auxSession);
			}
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

		public override void initialize( )
		{
			AV10outLongvarchar = "" ;
			AV15SessionRetorno = "" ;
			AV19auxSession = "" ;
			// The session handle comes from the shared context, so entries written elsewhere in
			// the same session are visible here.
			AV11WebSession = context.GetSession();
			AV14Mensagem = "" ;
			AV13Detalhes = "" ;
			AV12auxVarchar = "" ;
			GXt_char1 = "" ;
		}

		private short AV16TpMsg ;
		private short AV17PosIni ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV10outLongvarchar ;
		private string AV18Hash ;
		private string AV15SessionRetorno ;
		private string AV19auxSession ;
		private string AV14Mensagem ;
		private string AV13Detalhes ;
		private string AV12auxVarchar ;
		private GeneXus.Http.IGxSession AV11WebSession ;
		private string aP1_outLongvarchar ;
	}

}
