/*
 * Three procedures. The first turns a message, a type number from 1 to 4 and optional details into
 * an HTML banner string. The second deletes the TNUC047 row whose TipCodSigla matches the input
 * and records a success or error text in the web session. The third reads TNUC047 rows filtered by
 * description and code and returns one page of them as a collection. Each procedure runs in the
 * same order: store its inputs in fields, call initialize, run executePrivate, and finish in
 * cleanup. The two __default helper classes supply the SQL, bind its parameters and copy result
 * columns into the buffer arrays that each procedure registers in initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	/// <summary>
	/// Builds the HTML for one status banner from a message, a type number and optional detail
	/// text. It does not touch the database.
	/// </summary>
	public class pnuc037 : GXProcedure
	{
		private short AV10TpMsg ;
		private string AV12Detalhes ;
		private string AV8HTML ;
		private string AV13DetalhesAux ;
		private string AV9Mensagem ;
		private string AV11Aux_traducao ;
		/// <summary>
		/// Exists only as the out target when executeUdp calls execute; executeUdp returns AV8HTML,
		/// not this field.
		/// </summary>
		private string aP3_HTML ;
		/// <summary>
		/// A standalone instance owns a new context and loads its data stores. IsMain = true makes
		/// cleanup close that context's connections.
		/// </summary>
		public pnuc037( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// An instance nested in a caller shares the caller's context. IsMain = false leaves the
		/// connections open for the caller.
		/// </summary>
		public pnuc037( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The HTML is reset before initialize so that an unmatched type still yields an empty
		/// string rather than null.
		/// </summary>
		public void execute( string aP0_Mensagem ,
				short aP1_TpMsg ,
				string aP2_Detalhes ,
				out string aP3_HTML )
		{
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			initialize();
			executePrivate();
			aP3_HTML=this.AV8HTML;
		}

		public string executeUdp( string aP0_Mensagem ,
				short aP1_TpMsg ,
				string aP2_Detalhes )
		{
			execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance with its own context, queued on the thread pool.
		/// It returns at once, and aP3_HTML is read from this instance, not from the queued worker.
		/// </summary>
		public void executeSubmit( string aP0_Mensagem ,
				short aP1_TpMsg ,
				string aP2_Detalhes ,
				out string aP3_HTML )
		{
			pnuc037 objpnuc037;
			objpnuc037 = new pnuc037();
			objpnuc037.AV9Mensagem = aP0_Mensagem;
			objpnuc037.AV10TpMsg = aP1_TpMsg;
			objpnuc037.AV12Detalhes = aP2_Detalhes;
			objpnuc037.AV8HTML = "" ;
			objpnuc037.context.SetSubmitInitialConfig(context);
			objpnuc037.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture; the new instance is passed as the callback state.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc037);
			aP3_HTML=this.AV8HTML;
		}

		/// <summary>
		/// Entry point on the thread pool: the state object is the queued instance. Any exception
		/// is written to the event log and then thrown again on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// The link is built first so that each banner branch can append it. AV13DetalhesAux was
		/// cleared in initialize, so blank or space-only details add nothing.
		/// </summary>
		private void executePrivate( )
		{
			AV8HTML = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Quotes in the details become backticks, the text is escaped for a JavaScript
				// string and then for an HTML attribute, so it can sit inside alert('...') within
				// onclick. Example: He said "hi" becomes He said `hi` before encoding.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + System.Web.HttpUtility.HtmlAttributeEncode( System.Web.HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "'", "`"))) + "');\">Detalles... </a>" ;
			}

			// Types 1 to 4 select success, warning, error and information styling, each with its
			// own CSS class, icon and bold heading. Any other value produces no markup.
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-check\"></i>";
				// The message is HTML-encoded before newlines become <br>, so the inserted tags
				// are not escaped while any markup in the message is.
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 2 )
			{
				AV11Aux_traducao = "¡Atención!";
				AV8HTML += "<div class=\"alerta_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 3 )
			{
				AV11Aux_traducao = "¡Error!";
				AV8HTML += "<div class=\"erro_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-x\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 4 )
			{
				AV11Aux_traducao = "¡Información!";
				AV8HTML += "<div class=\"info_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			// cleanup ends the procedure through exitApplication, so nothing may follow it here.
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

		/// <summary>
		/// Resets the per-run text fields and the context error code before executePrivate reads
		/// them.
		/// </summary>
		public override void initialize( )
		{
			AV13DetalhesAux = "";
			AV11Aux_traducao = "";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Deletes one TNUC047 row by TipCodSigla. It then reports the outcome through the web session
	/// under the key Msg_Retorno_Sucesso or Msg_Retorno_Erro.
	/// </summary>
	public class pnuc588 : GXProcedure
	{
		private string scmdbuf ;
		private bool AV13isSuccess ;
		private bool returnInSub ;
		private string AV14TipCodSigla ;
		private string AV10exception ;
		private string AV11SessionRetorno ;
		private string AV12Mensagem ;
		private string A1998TipCodSigla ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P019I2_A1998TipCodSigla ;
		private IGxSession AV9WebSession ;
		public pnuc588( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc588( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Must be called with the exact TipCodSigla, which is bound unchanged as the key for both
		/// the lookup and the delete.
		/// </summary>
		public void execute( string aP0_TipCodSigla )
		{
			this.AV14TipCodSigla = aP0_TipCodSigla;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_TipCodSigla )
		{
			pnuc588 objpnuc588;
			objpnuc588 = new pnuc588();
			objpnuc588.AV14TipCodSigla = aP0_TipCodSigla;
			objpnuc588.context.SetSubmitInitialConfig(context);
			objpnuc588.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc588);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc588)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// S111 performs the delete and S121 publishes the result. If S111 throws, the catch
		/// records the exception text as the error message and calls S121 again, so the session is
		/// written on both paths.
		/// </summary>
		private void executePrivate( )
		{
			AV13isSuccess = true;
			try
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			catch ( Exception e )
			{
				// After a failure, isSuccess is false, so S121 keeps this error key and message
				// instead of replacing them with the success text.
				AV10exception = e.Message;
				AV13isSuccess = false;
				AV11SessionRetorno = "Msg_Retorno_Erro";
				AV12Mensagem = AV10exception;
				S121 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return  ;
			}
			// On the normal path, cleanup commits the delete through CommitDataStores.
			cleanup();
		}

		/// <summary>
		/// Cursor 0 selects at most one matching row with UPDLOCK, so the row stays locked until
		/// commit. Cursor 1 deletes by the code just read. When no row matches, the loop body never
		/// runs and nothing is deleted, yet S121 still reports success.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P019I2 */
			pr_default.execute(0, new Object[] {AV14TipCodSigla});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Cursor 0 fills P019I2_A1998TipCodSigla through getResults, so the fetched code
				// is read from slot 0 of that buffer.
				A1998TipCodSigla = P019I2_A1998TipCodSigla[0];
				/* Using cursor P019I3 */
				pr_default.execute(1, new Object[] {A1998TipCodSigla});
				// Cursor 1 is a DELETE with no result set, so it is closed at once after running.
				pr_default.close(1);
				// Marks TNUC047 as changed in the smart cache, so cached reads of that table are
				// not reused after the delete.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC047") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing cursor 0 is needed after the break as well as when no row is found.
			pr_default.close(0);
		}

		/// <summary>
		/// Only the success case fills in the key and text here. The error case relies on the
		/// values set in executePrivate's catch block.
		/// </summary>
		protected void S121( )
		{
			if ( AV13isSuccess )
			{
				AV11SessionRetorno = "Msg_Retorno_Sucesso";
				AV12Mensagem = "¡Tipo del código eliminado con éxito!";
			}
			AV9WebSession.Set(AV11SessionRetorno, AV12Mensagem);
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc588",pr_default);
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

		/// <summary>
		/// The buffer array passed to the provider must be the same one S111 reads, and its
		/// position in the Object[][] must match the cursor index. Cursor 1 has an empty entry
		/// because a DELETE returns no columns.
		/// </summary>
		public override void initialize( )
		{
			AV13isSuccess = true;
			AV10exception = "";
			AV11SessionRetorno = "";
			AV12Mensagem = "";
			scmdbuf = "";
			P019I2_A1998TipCodSigla = new string[] {""} ;
			A1998TipCodSigla = "";
			AV9WebSession = context.GetSession();
			pr_default = new DataStoreProvider(context, new pnuc588__default(),
				new Object[][]{
					new Object[] {P019I2_A1998TipCodSigla}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Cursor definitions for pnuc588: index 0 is the locked lookup and index 1 is the delete. The
	/// order of getCursors must match the cursor numbers used by pr_default.execute.
	/// </summary>
	public class pnuc588__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once by the first instance and shared by all later
		/// ones.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP019I2;
				 prmP019I2 = new Object[] {
				new Object[] {"@AV14TipCodSigla",SqlDbType.VarChar,10,0}
				};
				Object[] prmP019I3;
				 prmP019I3 = new Object[] {
				new Object[] {"@TipCodSigla",SqlDbType.VarChar,10,0}
				};
				def= new CursorDef[] {
					new CursorDef("P019I2", "SELECT TOP 1 [TipCodSigla] FROM [TNUC047] WITH (UPDLOCK) WHERE [TipCodSigla] = @AV14TipCodSigla ORDER BY [TipCodSigla] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019I2,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P019I3", "DELETE FROM [TNUC047]  WHERE [TipCodSigla] = @TipCodSigla", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019I3)
				};
			 }
		}

		/// <summary>
		/// Copies column 1 of the lookup into the caller's string buffer. Cursor 1 returns no rows,
		/// so it has no case.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
			}
		}

		/// <summary>
		/// Both statements take a single VarChar parameter holding the code, bound at position 1.
		/// </summary>
		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

	/// <summary>
	/// Returns one page of TNUC047 rows as a collection of items holding code and description. Each
	/// filter is applied only when the matching input is non-blank.
	/// </summary>
	public class dp_tiposdecodigo : GXProcedure
	{
		private short AV8NumeroDaPagina ;
		private short AV7QtdRegistrosPorPagina ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private string scmdbuf ;
		private bool n1999TipCodDesc ;
		private string AV5TipCodSigla ;
		private string AV6TipCodDesc ;
		private string lV6TipCodDesc ;
		private string lV5TipCodSigla ;
		private string A1999TipCodDesc ;
		private string A1998TipCodSigla ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00232_A1998TipCodSigla ;
		private string[] P00232_A1999TipCodDesc ;
		private bool[] P00232_n1999TipCodDesc ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> aP4_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> Gxm2rootcol ;
		private SdtSDTTiposDeCodigo_item Gxm1sdttiposdecodigo ;
		public dp_tiposdecodigo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public dp_tiposdecodigo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TipCodSigla ,
				string aP1_TipCodDesc ,
				short aP2_NumeroDaPagina ,
				short aP3_QtdRegistrosPorPagina ,
				out GXBaseCollection<SdtSDTTiposDeCodigo_item> aP4_Gxm2rootcol )
		{
			this.AV5TipCodSigla = aP0_TipCodSigla;
			this.AV6TipCodDesc = aP1_TipCodDesc;
			this.AV8NumeroDaPagina = aP2_NumeroDaPagina;
			this.AV7QtdRegistrosPorPagina = aP3_QtdRegistrosPorPagina;
			// The collection is created before initialize, and executePrivate appends to it, so
			// each execute call starts with an empty list.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "") ;
			initialize();
			executePrivate();
			aP4_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDTTiposDeCodigo_item> executeUdp( string aP0_TipCodSigla ,
				string aP1_TipCodDesc ,
				short aP2_NumeroDaPagina ,
				short aP3_QtdRegistrosPorPagina )
		{
			execute(aP0_TipCodSigla, aP1_TipCodDesc, aP2_NumeroDaPagina, aP3_QtdRegistrosPorPagina, out aP4_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( string aP0_TipCodSigla ,
				string aP1_TipCodDesc ,
				short aP2_NumeroDaPagina ,
				short aP3_QtdRegistrosPorPagina ,
				out GXBaseCollection<SdtSDTTiposDeCodigo_item> aP4_Gxm2rootcol )
		{
			dp_tiposdecodigo objdp_tiposdecodigo;
			objdp_tiposdecodigo = new dp_tiposdecodigo();
			objdp_tiposdecodigo.AV5TipCodSigla = aP0_TipCodSigla;
			objdp_tiposdecodigo.AV6TipCodDesc = aP1_TipCodDesc;
			objdp_tiposdecodigo.AV8NumeroDaPagina = aP2_NumeroDaPagina;
			objdp_tiposdecodigo.AV7QtdRegistrosPorPagina = aP3_QtdRegistrosPorPagina;
			objdp_tiposdecodigo.Gxm2rootcol = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "") ;
			objdp_tiposdecodigo.context.SetSubmitInitialConfig(context);
			objdp_tiposdecodigo.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_tiposdecodigo);
			aP4_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_tiposdecodigo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// 1-based row window. For page 3 with 10 rows per page, From = 2*10+1 = 21 and To =
			// 2*10+10 = 30. For a page size of 0, To is less than From, and the SQL then takes
			// every row from From onward.
			GXPagingFrom2 = (int)((AV8NumeroDaPagina-1)*AV7QtdRegistrosPorPagina+1);
			GXPagingTo2 = (int)((AV8NumeroDaPagina-1)*AV7QtdRegistrosPorPagina+AV7QtdRegistrosPorPagina);
			// Passes the filter values to getDynamicStatement, which builds the WHERE clause and
			// flags which parameters to skip.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				AV6TipCodDesc ,
				AV5TipCodSigla ,
				A1999TipCodDesc ,
				A1998TipCodSigla } ,
				new int[]{
				7, 7, 7, 10, 7
				}
			});
			// A trailing % is appended to each filter value. The generated SQL then trims and
			// lowercases the value and wraps it in % again.
			lV6TipCodDesc = StringUtil.Concat( StringUtil.RTrim( AV6TipCodDesc), "%", "");
			lV5TipCodSigla = StringUtil.Concat( StringUtil.RTrim( AV5TipCodSigla), "%", "");
			/* Using cursor P00232 */
			pr_default.execute(0, new Object[] {lV6TipCodDesc, lV5TipCodSigla, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1998TipCodSigla = P00232_A1998TipCodSigla[0];
				A1999TipCodDesc = P00232_A1999TipCodDesc[0];
				// The null flag for the description is read into a field, but only the code and
				// description are copied into the item.
				n1999TipCodDesc = P00232_n1999TipCodDesc[0];
				Gxm1sdttiposdecodigo = new SdtSDTTiposDeCodigo_item(context);
				// Each fetched row adds one new item to the collection; its properties are set
				// just after.
				Gxm2rootcol.Add(Gxm1sdttiposdecodigo, 0);
				Gxm1sdttiposdecodigo.gxTpr_Tipcodsigla = A1998TipCodSigla;
				Gxm1sdttiposdecodigo.gxTpr_Tipcoddesc = A1999TipCodDesc;
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			scmdbuf = "";
			lV6TipCodDesc = "";
			lV5TipCodSigla = "";
			A1999TipCodDesc = "";
			A1998TipCodSigla = "";
			P00232_A1998TipCodSigla = new string[] {""} ;
			P00232_A1999TipCodDesc = new string[] {""} ;
			P00232_n1999TipCodDesc = new bool[] {false} ;
			Gxm1sdttiposdecodigo = new SdtSDTTiposDeCodigo_item(context);
			pr_default = new DataStoreProvider(context, new dp_tiposdecodigo__default(),
				new Object[][]{
					new Object[] {P00232_A1998TipCodSigla, P00232_A1999TipCodDesc, P00232_n1999TipCodDesc}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Builds the paged, filtered SELECT for dp_tiposdecodigo at run time and binds only the
	/// parameters that the built text uses.
	/// </summary>
	public class dp_tiposdecodigo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the SQL text and a six-slot skip array in which 1 means that parameter is
		/// omitted. Slots 0 and 1 are the description and code filters, and slots 2 to 5, the
		/// paging values, always stay 0.
		/// </summary>
		protected Object[] conditional_P00232(IGxContext context, string AV6TipCodDesc ,
		string AV5TipCodSigla ,
		string A1999TipCodDesc ,
		string A1998TipCodSigla )
		{
			String scmdbuf;
			short[] GXv_int6;
			GXv_int6 = new short [6];
			Object[] GXv_Object7;
			GXv_Object7 = new Object [2];
			scmdbuf = "";
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " [TipCodSigla], [TipCodDesc]";
			sFromString = " FROM [TNUC047] WITH (NOLOCK)";
			sOrderString = "";
			// The description filter lowercases both sides, so it matches regardless of case. The
			// code filter on the next branch lowercases only the parameter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6TipCodDesc)) )
			{
				if ( StringUtil.StrCmp("", scmdbuf) != 0 )
				{
					scmdbuf += " and (LOWER([TipCodDesc]) like '%' + RTRIM(LTRIM(LOWER(@lV6TipCodDesc))) + '%')";
				}
				else
				{
					scmdbuf += " (LOWER([TipCodDesc]) like '%' + RTRIM(LTRIM(LOWER(@lV6TipCodDesc))) + '%')";
				}
			}
			else
			{
				// A blank description adds no condition and marks parameter 0 as unused.
				GXv_int6[0] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5TipCodSigla)) )
			{
				if ( StringUtil.StrCmp("", scmdbuf) != 0 )
				{
					scmdbuf += " and ([TipCodSigla] like '%' + RTRIM(LTRIM(LOWER(@lV5TipCodSigla))) + '%')";
				}
				else
				{
					scmdbuf += " ([TipCodSigla] like '%' + RTRIM(LTRIM(LOWER(@lV5TipCodSigla))) + '%')";
				}
			}
			else
			{
				GXv_int6[1] = 1;
			}
			// WHERE is added only when at least one filter was written. With both inputs blank,
			// all rows are paged.
			if ( StringUtil.StrCmp("", scmdbuf) != 0 )
			{
				scmdbuf = " WHERE" + scmdbuf;
			}
			sOrderString += " ORDER BY [TipCodSigla]";
			// ROW_NUMBER over the code order numbers the filtered rows. The outer query keeps
			// numbers from From to To, and when To is less than From the upper bound becomes the
			// largest bigint.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			GXv_Object7[0] = scmdbuf;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		/// <summary>
		/// Cursor 0 is the only dynamic one. Other cursor numbers fall back to the base
		/// implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		IGxContext context ,
		Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00232(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built once. The statement text "scmdbuf" is a placeholder because the real
		/// SQL comes from getDynamicStatement.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00232;
				 prmP00232 = new Object[] {
				new Object[] {"@lV6TipCodDesc",SqlDbType.VarChar,500,0} ,
				new Object[] {"@lV5TipCodSigla",SqlDbType.VarChar,10,0} ,
				new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00232", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00232,100, GxCacheFrequency.OFF,false,false )
				};
			 }
		}

		/// <summary>
		/// Column 2 is the description. Its null state is saved in the third buffer, matching the
		/// order of the arrays registered in initialize.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		/// <summary>
		/// parms[0..5] hold the skip flags, and parms[6..11] hold the values in the order of
		/// prmP00232. sIdx counts only the parameters actually bound, so positions stay dense.
		/// Example: with a blank description, the code filter is bound at position 1.
		/// </summary>
		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[6]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[7]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[8]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[9]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[10]);
					}
					if ( (short)parms[5] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[11]);
					}
					return;
			}
		}

	}

}
