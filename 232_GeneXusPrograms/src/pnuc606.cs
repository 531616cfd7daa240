/*
 * Turns the mail-sending and mail-receiving switches for one entity, identified by a RUC string,
 * into a stored JSON parameter record, and bills one activation when the record is new or a
 * feature goes from off to on. ExecutePrivate loads the current JSON through interfacebd. It then
 * builds or updates a SdtSDTParametrosDorraViaMailPopUp, taking activation and inactivation times
 * from pnuc140, writes the record back with an active flag, and calls S111 when billing is due.
 * S111 gathers the company codes for the RUC and finds a partner key with the dynamic query built
 * in pnuc606__default. It then hands an SdtSDTConsumo to registraconsumo. Errors come back as text
 * in the exception output and are not thrown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.extensoes;

namespace GeneXus.Programs
{
	public class pnuc606 : GXProcedure
	{
		public pnuc606( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc606( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void execute( string aP0_RUC ,
			bool aP1_isEnvio ,
			string aP2_Remetente ,
			bool aP3_isRecepcion ,
			out string aP4_Exception )
		{
			this.AV9RUC = aP0_RUC;
			this.AV10isEnvio = aP1_isEnvio;
			this.AV11Remetente = aP2_Remetente;
			this.AV12isRecepcion = aP3_isRecepcion;
			this.AV13Exception = "" ;
			initialize();
			ExecutePrivate();
			aP4_Exception=this.AV13Exception;
		}

		public string executeUdp( string aP0_RUC ,
			bool aP1_isEnvio ,
			string aP2_Remetente ,
			bool aP3_isRecepcion )
		{
			// The aP4_Exception field only receives the out value; the caller gets AV13Exception,
			// which execute has already copied into it.
			execute(aP0_RUC, aP1_isEnvio, aP2_Remetente, aP3_isRecepcion, out aP4_Exception);
			return AV13Exception ;
		}

		public void executeSubmit( string aP0_RUC ,
			bool aP1_isEnvio ,
			string aP2_Remetente ,
			bool aP3_isRecepcion ,
			out string aP4_Exception )
		{
			this.AV9RUC = aP0_RUC;
			this.AV10isEnvio = aP1_isEnvio;
			this.AV11Remetente = aP2_Remetente;
			this.AV12isRecepcion = aP3_isRecepcion;
			this.AV13Exception = "" ;
			// The inputs are set on the fields before SubmitImpl, and the exception text is read
			// back after it returns.
			SubmitImpl();
			aP4_Exception=this.AV13Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV13Exception = "";
			try
			{
				AV8SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMailPopUp(context);
				GXt_boolean1 = false;
				GXt_char2 = "";
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  1,  AV9RUC, out  AV14JSON, out  GXt_boolean1, out  GXt_char2, out  AV13Exception) ;
				// Exception text from the lookup that is not blank ends the run before anything is
				// written; RTrim makes a message of only spaces count as empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Exception)) )
				{
					cleanup();
					return  ;
				}
				// This flag decides whether S111 bills an activation. It is set only when a new
				// record is built or a feature moves from off to on.
				AV26isRegitraBMSCore = false;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14JSON)) )
				{
					// With no stored JSON, a new record is built from the flags alone, and
					// activation dates are set only for the features requested. For example,
					// isEnvio true and isRecepcion false give Isenvio true with
					// Fechaactivacionenvio from pnuc140, and Isrecepcion false.
					if ( AV10isEnvio )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = true;
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
						GXt_dtime3 = DateTime.MinValue;
						new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionenvio = GXt_dtime3;
					}
					else
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = false;
					}
					if ( AV12isRecepcion )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = true;
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
						GXt_dtime3 = DateTime.MinValue;
						new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionrecepcion = GXt_dtime3;
					}
					else
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = false;
					}
					// A new record is always marked for billing, even when both flags are false.
					AV26isRegitraBMSCore = true;
				}
				else
				{
					// For an existing record, each flag is compared with its stored state, and
					// only a change of state touches the dates.
					AV8SDTParametrosDorraViaMail.FromJSonString(AV14JSON, null);
					if ( AV10isEnvio && AV8SDTParametrosDorraViaMail.gxTpr_Isenvio )
					{
						// Sending is already on and is asked on again: only the sender is
						// refreshed, with no date change and no billing.
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
					}
					else if ( AV10isEnvio && ! AV8SDTParametrosDorraViaMail.gxTpr_Isenvio )
					{
						// Off to on: the activation time is stamped, the inactivation time is
						// reset to the value YMDHMSToT builds from all-zero parts, and billing is
						// requested.
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = true;
						AV8SDTParametrosDorraViaMail.gxTpr_Remetente = AV11Remetente;
						GXt_dtime3 = DateTime.MinValue;
						new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionenvio = GXt_dtime3;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionenvio = context.localUtil.YMDHMSToT( (short)(0), (short)(0), (short)(0), (short)(0), (short)(0), (short)(0));
						AV26isRegitraBMSCore = true;
					}
					else if ( ! AV10isEnvio && AV8SDTParametrosDorraViaMail.gxTpr_Isenvio )
					{
						// On to off: only the inactivation time is stamped, the activation time is
						// kept, and nothing is billed.
						AV8SDTParametrosDorraViaMail.gxTpr_Isenvio = false;
						GXt_dtime3 = DateTime.MinValue;
						new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionenvio = GXt_dtime3;
					}
					// Reception follows the same rules as sending, except that the sender is not
					// updated here and a reception that is already on is left untouched.
					if ( AV12isRecepcion && ! AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = true;
						GXt_dtime3 = DateTime.MinValue;
						new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechaactivacionrecepcion = GXt_dtime3;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionrecepcion = context.localUtil.YMDHMSToT( (short)(0), (short)(0), (short)(0), (short)(0), (short)(0), (short)(0));
						AV26isRegitraBMSCore = true;
					}
					else if ( ! AV12isRecepcion && AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion )
					{
						AV8SDTParametrosDorraViaMail.gxTpr_Isrecepcion = false;
						GXt_dtime3 = DateTime.MinValue;
						new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
						AV8SDTParametrosDorraViaMail.gxTpr_Fechainactivacionrecepcion = GXt_dtime3;
					}
				}
				AV14JSON = "";
				// The record is serialised again after the edits, so the stored JSON carries the
				// flags and dates chosen above.
				AV14JSON = AV8SDTParametrosDorraViaMail.ToJSonString(false, true);
				// The record counts as active when at least one feature was requested; both flags
				// false store the JSON with isActiva false.
				if ( AV12isRecepcion || AV10isEnvio )
				{
					AV15isActiva = true;
				}
				else
				{
					AV15isActiva = false;
				}
				// Writes the JSON and the active flag for the RUC. AV13Exception now holds this
				// call's error text, and the flow goes on to the billing step either way.
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_insereatualizaentidade(  1,  AV9RUC,  AV14JSON,  AV15isActiva,  false,  "", out  AV13Exception) ;
				if ( AV26isRegitraBMSCore )
				{
					/* Execute user subroutine: 'REGISTRAPRODUTOINTEGRACAO' */
					S111 ();
					// returnInSub lets the subroutine end the whole procedure; cleanup still runs
					// before the return.
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception, from the calls above or from JSON parsing, comes back as text
				// through ToString, which includes the stack trace, and is not rethrown; cleanup
				// runs after it.
				AV13Exception = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Bills one 'ativacao' unit of item 'inv_mail' for the entity. It first collects every
		/// EmpCodigo whose EmpRuc equals the RUC, then reads the partner key of the first product
		/// row with a non-empty key among those companies, in EmpCodigo, ProCodigo order.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRAPRODUTOINTEGRACAO' Routine */
			returnInSub = false;
			/* Using cursor P01BF2 */
			pr_default.execute(0, new Object[] {AV9RUC});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P01BF2_A156EmpRuc[0];
				A1EmpCodigo = P01BF2_A1EmpCodigo[0];
				// Every matching code is collected. The collection then supplies both the IN list
				// for P01BF3 and the client code of the consumption record.
				AV24EmpCodigoCollection.Add(A1EmpCodigo, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The constraints are passed in the order conditional_P01BF3 reads them from
			// dynConstraints: code, collection, partner key.
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     A1EmpCodigo ,
			                                     AV24EmpCodigoCollection ,
			                                     A508EmpChaveParceiro } ,
			                                     new int[]{
			                                     4
			                                     }
			});
			/* Using cursor P01BF3 */
			pr_default.execute(1);
			// Only the first matching row is used, because the loop ends with break. If no row
			// matches, AV25EmpChaveParceiro keeps the empty value set in initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A508EmpChaveParceiro = P01BF3_A508EmpChaveParceiro[0];
				A1EmpCodigo = P01BF3_A1EmpCodigo[0];
				A169ProCodigo = P01BF3_A169ProCodigo[0];
				AV25EmpChaveParceiro = A508EmpChaveParceiro;
				break;
			}
			pr_default.close(1);
			AV21BMSCoreItemProdutoIdExterno = "inv_mail";
			// The hash key is the trimmed item id followed by the trimmed RUC. For example,
			// 'inv_mail' and RUC '123' give 'inv_mail123', which pnuc046 turns into an MD5 string.
			AV22keyHash = StringUtil.Trim( AV21BMSCoreItemProdutoIdExterno) + StringUtil.Trim( AV9RUC);
			new GeneXus.Programs.pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV22keyHash), out  AV19ConsumoHash) ;
			AV18SDTConsumo = new SdtSDTConsumo(context);
			AV18SDTConsumo.gxTpr_Hash = AV19ConsumoHash;
			AV18SDTConsumo.gxTpr_Itemprodutoidexterno = AV21BMSCoreItemProdutoIdExterno;
			AV18SDTConsumo.gxTpr_Unidademedidaidexterno = "ativacao";
			// Takes the code at position 1 of the collected codes and narrows it to short.
			AV18SDTConsumo.gxTpr_Clientefinal = (short)(AV24EmpCodigoCollection.GetNumeric(1));
			AV18SDTConsumo.gxTpr_Quantidade = 1;
			AV18SDTConsumo.gxTpr_Cobrarrequisicao = true;
			AV18SDTConsumo.gxTpr_Chaveparceiro = AV25EmpChaveParceiro;
			// AV29Pgmname, set to PNUC606 in initialize, is passed along with the consumption
			// record, which is passed by ref.
			new GeneXus.Programs.registraconsumo(context ).execute(  ref  AV18SDTConsumo,  AV29Pgmname, out  AV20isGravou) ;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context, so a calling
			// program keeps its own connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Exception = "";
			AV8SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMailPopUp(context);
			AV14JSON = "";
			GXt_char2 = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			P01BF2_A156EmpRuc = new string[] {""} ;
			P01BF2_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			AV24EmpCodigoCollection = new GxSimpleCollection<long>();
			A508EmpChaveParceiro = "";
			P01BF3_A508EmpChaveParceiro = new string[] {""} ;
			P01BF3_A1EmpCodigo = new long[1] ;
			P01BF3_A169ProCodigo = new long[1] ;
			AV25EmpChaveParceiro = "";
			AV21BMSCoreItemProdutoIdExterno = "";
			AV22keyHash = "";
			AV19ConsumoHash = "";
			AV18SDTConsumo = new SdtSDTConsumo(context);
			AV29Pgmname = "";
			// The buffer order for each cursor must match the buf indexes that getResults fills
			// for cursor 0 and cursor 1.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc606__default(),
				new Object[][] {
					new Object[] {
					P01BF2_A156EmpRuc, P01BF2_A1EmpCodigo
					}
					, new Object[] {
					P01BF3_A508EmpChaveParceiro, P01BF3_A1EmpCodigo, P01BF3_A169ProCodigo
					}
				}
			);
			// The program name is set after the provider is built; S111 passes it to
			// registraconsumo.
			AV29Pgmname = "PNUC606";
		}

		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV9RUC ;
		private string GXt_char2 ;
		private string A156EmpRuc ;
		private string AV29Pgmname ;
		private DateTime GXt_dtime3 ;
		private bool AV10isEnvio ;
		private bool AV12isRecepcion ;
		private bool GXt_boolean1 ;
		private bool AV26isRegitraBMSCore ;
		private bool AV15isActiva ;
		private bool returnInSub ;
		private bool AV20isGravou ;
		private string AV14JSON ;
		private string AV11Remetente ;
		private string AV13Exception ;
		private string A508EmpChaveParceiro ;
		private string AV25EmpChaveParceiro ;
		private string AV21BMSCoreItemProdutoIdExterno ;
		private string AV22keyHash ;
		private string AV19ConsumoHash ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTParametrosDorraViaMailPopUp AV8SDTParametrosDorraViaMail ;
		private IDataStoreProvider pr_default ;
		private string[] P01BF2_A156EmpRuc ;
		private long[] P01BF2_A1EmpCodigo ;
		private GxSimpleCollection<long> AV24EmpCodigoCollection ;
		private string[] P01BF3_A508EmpChaveParceiro ;
		private long[] P01BF3_A1EmpCodigo ;
		private long[] P01BF3_A169ProCodigo ;
		private SdtSDTConsumo AV18SDTConsumo ;
		private string aP4_Exception ;
	}

	public class pnuc606__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// The SQL for cursor 1 is built at run time, because the IN list depends on which codes
		/// P01BF2 collected. For example, codes 5 and 9 give an IN list of those two values, joined
		/// with the non-empty partner key test and ordered by EmpCodigo, then ProCodigo.
		/// </summary>
		protected Object[] conditional_P01BF3( IGxContext context ,
                                               long A1EmpCodigo ,
                                               GxSimpleCollection<long> AV24EmpCodigoCollection ,
                                               string A508EmpChaveParceiro )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			Object[] GXv_Object4 ;
			GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK)";
         // The code values go into the SQL text through ValueList and not as bound parameters,
         // which is why prmP01BF3 has no entries.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV24EmpCodigoCollection, "[EmpCodigo] IN (", ")") + ")");
         AddWhere(sWhereString, "(Not ([EmpChaveParceiro] = '') and Not [EmpChaveParceiro] IS NULL)");
		 scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [EmpCodigo], [ProCodigo]";
         GXv_Object4[0] = scmdbuf;
         return GXv_Object4 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch (cursor)
			{
			// Cursor 1 is the only dynamic cursor. Its constraints arrive in the order dynParam
			// received them in S111.
			case 1 :
				return conditional_P01BF3(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (string)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01BF2;
				 // The RUC is bound as an NVarChar of up to 12 characters, the same width
				 // getResults uses to read EmpRuc.
				 prmP01BF2 = new Object[] {
				 new ParDef("@AV9RUC",GXType.NVarChar,12,0)
				 };
				 Object[] prmP01BF3;
				 prmP01BF3 = new Object[] {
				 };
				 // The statement text for P01BF3 comes from getDynamicStatement when the cursor
				 // runs, not from the text given in this definition.
				 def = new CursorDef[] {
					 new CursorDef("P01BF2", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV9RUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BF2,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P01BF3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BF3,1, GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				// Reads the partner key, company code and product code in the column order of the
				// dynamic SELECT.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
			}
		}

	}

}
