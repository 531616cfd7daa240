/*
 * Collects pending status messages that are stored in the web session under a hash and turns them
 * into concatenated HTML notifications. ExecutePrivate sets a key prefix and calls S111 once for
 * each kind, in the order error, alert, success, information, so the blocks that are present
 * appear in that order. S111 reads the entry named by the prefix plus the trimmed hash, splits it
 * into message and details, and renders it through pnuc037 with the matching type code. It then
 * appends the HTML and removes the entry, so each message is shown once.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class pnuc038 : GXProcedure
	{
		private short AV16TpMsg ;
		private short AV17PosIni ;
		private string GXt_char1 ;
		private bool returnInSub;
		private string AV10outLongvarchar ;
		private string AV18Hash ;
		private string AV15SessionRetorno ;
		private string AV19auxSession ;
		private string AV14Mensagem ;
		private string AV13Detalhes ;
		private string AV12auxVarchar ;
		/// <summary>
		/// Set in initialize, which execute calls before ExecutePrivate; S111 reads and removes
		/// entries through it.
		/// </summary>
		private GeneXus.Http.IGxSession AV11WebSession ;
		private string aP1_outLongvarchar ;

		public pnuc038( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc038(IGxContext context )
		{
			this.context = context;
			IsMain = false ;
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
			// Each prefix decides both the session key read in S111 and the type code passed to
			// pnuc037.
			AV15SessionRetorno = "Msg_Retorno_Erro";
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV15SessionRetorno = "Msg_Retorno_Alerta";
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV15SessionRetorno = "Msg_Retorno_Sucesso";
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV15SessionRetorno = "Msg_Retorno_Info";
			S111 ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			// Example: the prefix "Msg_Retorno_Erro" with the hash " ab1 " gives the key
			// "Msg_Retorno_Erroab1".
			AV19auxSession = AV15SessionRetorno + StringUtil.Trim( AV18Hash);
			AV19auxSession = StringUtil.Trim( AV19auxSession);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11WebSession.Get(AV19auxSession))) )
			{
				AV14Mensagem = "";
				AV13Detalhes = "";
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
				// Stored values have the form message|||details. Example: "Saved|||row 3" finds
				// the separator at position 6 (1-based), so the message is characters 1 to 5,
				// "Saved", and the details start at 6+3=9, giving "row 3".
				AV17PosIni = (short)(StringUtil.StringSearch( AV12auxVarchar, "|||", 1));
				if ( ( AV17PosIni > 0 ) && ( AV17PosIni < StringUtil.Len( AV12auxVarchar) ) )
				{
					AV14Mensagem = StringUtil.Substring( AV12auxVarchar, 1, AV17PosIni-1);
					AV13Detalhes = StringUtil.Substring( AV12auxVarchar, AV17PosIni+3, StringUtil.Len( AV12auxVarchar));
				}
				else
				{
					// With no separator, the whole stored value becomes the message and the
					// details stay empty.
					AV14Mensagem = AV11WebSession.Get(AV19auxSession);
				}
				// A stored value of just "|||" yields an empty message and empty details, so
				// nothing is rendered, but the entry is still removed below.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14Mensagem)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13Detalhes))) )
				{
					GXt_char1 = AV10outLongvarchar;
					// Passing the shared context makes pnuc037 run with IsMain false, so its
					// cleanup leaves this procedure's connections open.
					new pnuc037(context ).execute(  AV14Mensagem,  AV16TpMsg,  AV13Detalhes, out  GXt_char1) ;
					AV10outLongvarchar += GXt_char1;
				}
				// The entry is removed whether or not anything was rendered, so the same hash does
				// not return it on a later call.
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
			AV11WebSession = context.GetSession();
			AV14Mensagem = "" ;
			AV13Detalhes = "" ;
			AV12auxVarchar = "" ;
			GXt_char1 = "" ;
		}

	}

}
