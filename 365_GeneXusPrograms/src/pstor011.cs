/*
 * Holds two procedures and two data-store helpers that define no cursors. pstor011 turns a report
 * type code into a storage flag and a storage file type. Its execute copies the input into fields,
 * ExecutePrivate picks the flag, S111 picks the type when the flag is set, and the outputs are
 * copied back from those fields. pmig016 takes one company RUC and a collection of receptor items
 * and works in two phases. First it runs default-store cursor 0 for each item and commits; then
 * S111/S121 look up each receptor with cursor 1 and rewrite its columns through cursor 2, retrying
 * that second phase when it throws. Every path of both procedures ends in cleanup, and in pmig016
 * cleanup also commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps all per-call state in fields: execute and executeSubmit reset both outputs before the
	/// work runs, so a reused instance does not carry over the previous result.
	/// </summary>
	public class pstor011 : GXProcedure
	{
      /// <summary>
      /// Standalone entry point: it builds and loads its own context, and IsMain true makes cleanup
      /// close that context's connections.
      /// </summary>
      public pstor011( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
			context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain false makes cleanup leave
      /// the connections open for the caller.
      /// </summary>
      public pstor011( IGxContext context )
      {
         this.context = context;
			IsMain = false;
      }

      /// <summary>
      /// Inputs and outputs pass through fields: RepTipo is stored, both outputs are zeroed,
      /// ExecutePrivate fills them, and they are copied out afterwards. For example, RepTipo 19
      /// yields GravaNoStorage true and TipoArchivoStorage 4, and RepTipo 5 yields false and 0.
      /// </summary>
      public void execute( short aP0_RepTipo ,
                           out bool aP1_GravaNoStorage ,
                           out short aP2_TipoArchivoStorage )
      {
         this.AV8RepTipo = aP0_RepTipo;
         this.AV10GravaNoStorage = false ;
         this.AV11TipoArchivoStorage = 0 ;
         initialize();
         ExecutePrivate();
         aP1_GravaNoStorage=this.AV10GravaNoStorage;
         aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
      }

      /// <summary>
      /// Function-style form: the field aP2_TipoArchivoStorage is the out target for the type, and
      /// the same value is returned from AV11TipoArchivoStorage.
      /// </summary>
      public short executeUdp( short aP0_RepTipo ,
                               out bool aP1_GravaNoStorage )
      {
         execute(aP0_RepTipo, out aP1_GravaNoStorage, out aP2_TipoArchivoStorage);
         return AV11TipoArchivoStorage ;
      }

      /// <summary>
      /// Sets up the fields as execute does but runs through SubmitImpl, without the explicit
      /// initialize call; the outputs are read from the fields as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( short aP0_RepTipo ,
                                 out bool aP1_GravaNoStorage ,
                                 out short aP2_TipoArchivoStorage )
      {
         this.AV8RepTipo = aP0_RepTipo;
         this.AV10GravaNoStorage = false ;
         this.AV11TipoArchivoStorage = 0 ;
         SubmitImpl();
         aP1_GravaNoStorage=this.AV10GravaNoStorage;
         aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
      }

      protected override void ExecutePrivate( )
      {
         AV10GravaNoStorage = false;
         // The 19 codes listed here are exactly the union of the three groups tested in S111, so
         // whenever the flag is true S111 assigns a nonzero type. Any other code, including 0 or a
         // negative value, leaves the flag false and the type at 0.
         if ( ( AV8RepTipo == 2 ) || ( AV8RepTipo == 4 ) || ( AV8RepTipo == 7 ) || ( AV8RepTipo == 8 ) || ( AV8RepTipo == 9 ) || ( AV8RepTipo == 10 ) || ( AV8RepTipo == 12 ) || ( AV8RepTipo == 13 ) || ( AV8RepTipo == 16 ) || ( AV8RepTipo == 3 ) || ( AV8RepTipo == 11 ) || ( AV8RepTipo == 17 ) || ( AV8RepTipo == 18 ) || ( AV8RepTipo == 20 ) || ( AV8RepTipo == 21 ) || ( AV8RepTipo == 24 ) || ( AV8RepTipo == 19 ) || ( AV8RepTipo == 26 ) || ( AV8RepTipo == 27 ) )
         {
            AV10GravaNoStorage = true;
         }
         else
         {
            AV10GravaNoStorage = false;
         }
         if ( AV10GravaNoStorage )
         {
            // Both branches reach cleanup exactly once: either right after S111 when returnInSub
            // is set, or at the end of the method.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         // The three groups are disjoint. Nine codes give type 1 (RepTipo 8 gives 1), nine give
         // type 2 (RepTipo 24 gives 2), and 19 alone gives 4; no code yields 3.
         if ( ( AV8RepTipo == 2 ) || ( AV8RepTipo == 4 ) || ( AV8RepTipo == 7 ) || ( AV8RepTipo == 8 ) || ( AV8RepTipo == 9 ) || ( AV8RepTipo == 10 ) || ( AV8RepTipo == 12 ) || ( AV8RepTipo == 13 ) || ( AV8RepTipo == 16 ) )
         {
            AV11TipoArchivoStorage = 1;
         }
         else if ( ( AV8RepTipo == 3 ) || ( AV8RepTipo == 11 ) || ( AV8RepTipo == 17 ) || ( AV8RepTipo == 18 ) || ( AV8RepTipo == 20 ) || ( AV8RepTipo == 21 ) || ( AV8RepTipo == 24 ) || ( AV8RepTipo == 26 ) || ( AV8RepTipo == 27 ) )
         {
            AV11TipoArchivoStorage = 2;
         }
         else if ( AV8RepTipo == 19 )
         {
            AV11TipoArchivoStorage = 4;
         }
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance owns the context, and
      /// finally calls ExitApp.
      /// </summary>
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
      }

		/// <summary>
		/// The input report type, read by both ExecutePrivate and S111, so it must be set before
		/// ExecutePrivate runs.
		/// </summary>
		private short AV8RepTipo ;
		private short AV11TipoArchivoStorage ;
      private bool aP1_GravaNoStorage ;
      private short aP2_TipoArchivoStorage ;
      /// <summary>
      /// The flag a subroutine would set to make ExecutePrivate stop early; S111 clears it on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV10GravaNoStorage ;
	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Writes one company's receptor items to the default data store in two committed phases. It
	/// reports the item count, the error text and an early-stop flag through out parameters.
	/// </summary>
	public class pmig016 : GXProcedure
	{
      /// <summary>
      /// Standalone entry point: it creates its own context with IsMain true and fetches the
      /// Dashboards, Logs and Default stores by name.
      /// </summary>
      public pmig016( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
			context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false means cleanup still commits but leaves the
      /// connections open.
      /// </summary>
      public pmig016( IGxContext context )
      {
         this.context = context;
			IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The outputs start as 0, false, empty and false. countMig counts items handled by the first
      /// loop, isReturn marks a stop on cursor 0 status 1, and isError with ErrorDsc report an
      /// exception that outlasted every retry.
      /// </summary>
      public void execute( SdtSDTMigracionDatosReceptores aP0_SDTMigracionDatosReceptores ,
                           out long aP1_countMig ,
                           out bool aP2_isError ,
                           out string aP3_ErrorDsc ,
                           out bool aP4_isReturn )
      {
         this.AV9SDTMigracionDatosReceptores = aP0_SDTMigracionDatosReceptores;
         this.AV16countMig = 0 ;
         this.AV12isError = false ;
         this.AV13ErrorDsc = "" ;
         this.AV17isReturn = false ;
         initialize();
         ExecutePrivate();
         aP1_countMig=this.AV16countMig;
         aP2_isError=this.AV12isError;
         aP3_ErrorDsc=this.AV13ErrorDsc;
         aP4_isReturn=this.AV17isReturn;
      }

      /// <summary>
      /// Returns isReturn, whose out target is the field aP4_isReturn; the other three outputs pass
      /// straight through execute.
      /// </summary>
      public bool executeUdp( SdtSDTMigracionDatosReceptores aP0_SDTMigracionDatosReceptores ,
                              out long aP1_countMig ,
                              out bool aP2_isError ,
                              out string aP3_ErrorDsc )
      {
         execute(aP0_SDTMigracionDatosReceptores, out aP1_countMig, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
         return AV17isReturn ;
      }

      /// <summary>
      /// Same field setup as execute, but the work runs through SubmitImpl, and the four outputs
      /// are read back as soon as it returns.
      /// </summary>
      public void executeSubmit( SdtSDTMigracionDatosReceptores aP0_SDTMigracionDatosReceptores ,
                                 out long aP1_countMig ,
                                 out bool aP2_isError ,
                                 out string aP3_ErrorDsc ,
                                 out bool aP4_isReturn )
      {
         this.AV9SDTMigracionDatosReceptores = aP0_SDTMigracionDatosReceptores;
         this.AV16countMig = 0 ;
         this.AV12isError = false ;
         this.AV13ErrorDsc = "" ;
         this.AV17isReturn = false ;
         SubmitImpl();
         aP1_countMig=this.AV16countMig;
         aP2_isError=this.AV12isError;
         aP3_ErrorDsc=this.AV13ErrorDsc;
         aP4_isReturn=this.AV17isReturn;
      }

      protected override void ExecutePrivate( )
      {
         AV16countMig = 0 ;
         AV17isReturn = false ;
         // The collection is indexed from 1, and the loop runs while the index is at most Count.
         // An empty collection goes straight to the commit with countMig 0.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Count )
         {
            AV8DatosItem = ((SdtSDTMigracionDatosReceptores_DatosReceptorItem)AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Item(AV18GXV1));
            // The RUC comes from the structure header and the code from the current item; these
            // are the two key values passed to cursor 0.
            A156EmpRuc = AV9SDTMigracionDatosReceptores.gxTpr_Empruc;
            A531CadRcpCodigo = AV8DatosItem.gxTpr_Cadrcpcodigo;
            // The count rises before the write, so a stop at the k-th item reports countMig k. For
            // example, status 1 on the second of three items returns with countMig 2.
            AV16countMig = (long)(AV16countMig+1);
            // EmlArchivos is sent to cursor 0 as 1 with its null flag cleared; S121 later replaces
            // it with the item's own value.
            A978CadRcpEmlArchivos = 1;
            n978CadRcpEmlArchivos = false;
            // Cursor 0 takes RUC, code, null flag and EmlArchivos in that order, and this order
            // must match the cursor's parameter definition.
            pr_default.execute(0, new Object[] {A156EmpRuc, A531CadRcpCodigo, n978CadRcpEmlArchivos, A978CadRcpEmlArchivos});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("TNUC018") ;
            // Status 1 stops the whole run: Gx_err becomes 1 with the GXM_noupdate message, and
            // isReturn becomes true while isError stays false. cleanup then commits the writes of
            // the earlier items before returning.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               AV17isReturn = true;
               cleanup();
               if (true) return;
            }
            else
            {
               // Each successful item clears Gx_err and Gx_emsg, so only a failing item leaves
               // them set.
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         // The inserted rows are committed here, so a rollback in S111 keeps them for the retry.
         context.CommitDataStores( "pmig016",pr_default);
         AV14tentativas = 0;
         // The label sits before try, so goto re-enters the whole try block and reruns only S111;
         // the cursor 0 loop above is not repeated.
         GXt_try:
         try
         {
            // S111 is the second phase; returnInSub is checked so that cleanup runs exactly once
            // before leaving.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch( Exception e )
         {
            // Rolls back pr_default first, so the next pass of S111 starts without the writes of
            // the failed one.
            context.RollbackDataStores( "pmig016",pr_default);
            // tentativas was set to 0 just above and only this handler raises it. So this branch
            // runs S111 again after a one-second pause, up to three more times, and a failure
            // after that is logged below.
            if ( AV14tentativas < 3 )
            {
               AV14tentativas = (short)(AV14tentativas+1);
               // Sleep(1) pauses for one second between attempts; its result is stored in AV15slp.
               AV15slp = GXUtil.Sleep( 1);
               goto GXt_try;
            }
            else
            {
               // After the fourth failed pass (the first try plus three retries), the exception
               // text becomes the error output and isError is set. plog001 then logs it with the
               // company RUC, the value 45 and the program name, and cleanup commits and returns.
               AV11ExceptionErrorDsc = e.ToString();
               AV12isError = true;
               AV13ErrorDsc = AV11ExceptionErrorDsc;
               new plog001(context ).execute( 0, AV9SDTMigracionDatosReceptores.gxTpr_Empruc, 0, 0, "", 0, 0, 45, 0, AV11ExceptionErrorDsc, AV19Pgmname, 1) ;
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Wraps S121 and passes its returnInSub on; clearing the flag first keeps an old value from
      /// ending the run.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Walks the same collection again from index 1. For each item it opens cursor 1 with RUC and
      /// code, and cursor 2 runs at most once because the inner loop breaks after the first row. An
      /// item whose key finds no row (status 101 at once) is skipped without error, and countMig is
      /// not changed here.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV20GXV2 = 1;
         while ( AV20GXV2 <= AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Count )
         {
            AV8DatosItem = ((SdtSDTMigracionDatosReceptores_DatosReceptorItem)AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Item(AV20GXV2));
            /* Using cursor P01363 */
            pr_default.execute(1, new Object[] {AV9SDTMigracionDatosReceptores.gxTpr_Empruc, AV8DatosItem.gxTpr_Cadrcpcodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the fetched row out of the one-element buffers that initialize registered
               // for cursor 1; element 0 holds the current row.
               A531CadRcpCodigo = P01363_A531CadRcpCodigo[0];
               A156EmpRuc = P01363_A156EmpRuc[0];
               A540CadRcpCidade = P01363_A540CadRcpCidade[0];
               n540CadRcpCidade = P01363_n540CadRcpCidade[0];
               A539CadRcpCodPais = P01363_A539CadRcpCodPais[0];
               n539CadRcpCodPais = P01363_n539CadRcpCodPais[0];
               A538CadRcpCodPostal = P01363_A538CadRcpCodPostal[0];
               n538CadRcpCodPostal = P01363_n538CadRcpCodPostal[0];
               A537CadRcpDepartamento = P01363_A537CadRcpDepartamento[0];
               n537CadRcpDepartamento = P01363_n537CadRcpDepartamento[0];
               A536CadRcpEmail = P01363_A536CadRcpEmail[0];
               n536CadRcpEmail = P01363_n536CadRcpEmail[0];
               A978CadRcpEmlArchivos = P01363_A978CadRcpEmlArchivos[0];
               n978CadRcpEmlArchivos = P01363_n978CadRcpEmlArchivos[0];
               A927CadRcpEndDstEntrega = P01363_A927CadRcpEndDstEntrega[0];
               n927CadRcpEndDstEntrega = P01363_n927CadRcpEndDstEntrega[0];
               A535CadRcpEndereco = P01363_A535CadRcpEndereco[0];
               n535CadRcpEndereco = P01363_n535CadRcpEndereco[0];
               A913CadRcpEndPais = P01363_A913CadRcpEndPais[0];
               n913CadRcpEndPais = P01363_n913CadRcpEndPais[0];
               A900CadRcpInfoAdicional = P01363_A900CadRcpInfoAdicional[0];
               n900CadRcpInfoAdicional = P01363_n900CadRcpInfoAdicional[0];
               A534CadRcpNroDocumento = P01363_A534CadRcpNroDocumento[0];
               n534CadRcpNroDocumento = P01363_n534CadRcpNroDocumento[0];
               A532CadRcpRazSocial = P01363_A532CadRcpRazSocial[0];
               A533CadRcpTipDoc = P01363_A533CadRcpTipDoc[0];
               n533CadRcpTipDoc = P01363_n533CadRcpTipDoc[0];
               A992CadRcpTipDocDsc = P01363_A992CadRcpTipDocDsc[0];
               n992CadRcpTipDocDsc = P01363_n992CadRcpTipDocDsc[0];
               A2625CadRcpCodInterno = P01363_A2625CadRcpCodInterno[0];
               n2625CadRcpCodInterno = P01363_n2625CadRcpCodInterno[0];
               A1913CadRcpMigradoInHouse = P01363_A1913CadRcpMigradoInHouse[0];
               n1913CadRcpMigradoInHouse = P01363_n1913CadRcpMigradoInHouse[0];
               // Every fetched column except RUC and code is overwritten from the item and its
               // null flag cleared, so cursor 2 writes the item's values, empty strings included,
               // rather than NULL.
               A540CadRcpCidade = AV8DatosItem.gxTpr_Cadrcpcidade;
               n540CadRcpCidade = false;
               A539CadRcpCodPais = AV8DatosItem.gxTpr_Cadrcpcodpais;
               n539CadRcpCodPais = false;
               A538CadRcpCodPostal = AV8DatosItem.gxTpr_Cadrcpcodpostal;
               n538CadRcpCodPostal = false;
               A537CadRcpDepartamento = AV8DatosItem.gxTpr_Cadrcpdepartamento;
               n537CadRcpDepartamento = false;
               A536CadRcpEmail = AV8DatosItem.gxTpr_Cadrcpemail;
               n536CadRcpEmail = false;
               A978CadRcpEmlArchivos = AV8DatosItem.gxTpr_Cadrcpemlarchivos;
               n978CadRcpEmlArchivos = false;
               A927CadRcpEndDstEntrega = AV8DatosItem.gxTpr_Cadrcpenddstentrega;
               n927CadRcpEndDstEntrega = false;
               A535CadRcpEndereco = AV8DatosItem.gxTpr_Cadrcpendereco;
               n535CadRcpEndereco = false;
               A913CadRcpEndPais = AV8DatosItem.gxTpr_Cadrcpendpais;
               n913CadRcpEndPais = false;
               A900CadRcpInfoAdicional = AV8DatosItem.gxTpr_Cadrcpinfoadicional;
               n900CadRcpInfoAdicional = false;
               A534CadRcpNroDocumento = AV8DatosItem.gxTpr_Cadrcpnrodocumento;
               n534CadRcpNroDocumento = false;
               // RazSocial has no null flag, so it is written as the item's value with no null
               // option.
               A532CadRcpRazSocial = AV8DatosItem.gxTpr_Cadrcprazsocial;
               A533CadRcpTipDoc = AV8DatosItem.gxTpr_Cadrcptipdoc;
               n533CadRcpTipDoc = false;
               A992CadRcpTipDocDsc = AV8DatosItem.gxTpr_Cadrcptipdocdsc;
               n992CadRcpTipDocDsc = false;
               A2625CadRcpCodInterno = AV8DatosItem.gxTpr_Cadrcpcodinterno;
               n2625CadRcpCodInterno = false;
               // The migrated flag is set to true whatever the item holds, and its null flag is
               // cleared.
               A1913CadRcpMigradoInHouse = true;
               n1913CadRcpMigradoInHouse = false;
               // Cursor 2 receives each nullable value after its null flag, RazSocial alone, and
               // RUC and code last as the row key; this order must match cursor 2's parameter
               // definition.
               pr_default.execute(2, new Object[] {n540CadRcpCidade, A540CadRcpCidade, n539CadRcpCodPais, A539CadRcpCodPais, n538CadRcpCodPostal, A538CadRcpCodPostal, n537CadRcpDepartamento, A537CadRcpDepartamento, n536CadRcpEmail, A536CadRcpEmail, n978CadRcpEmlArchivos, A978CadRcpEmlArchivos, n927CadRcpEndDstEntrega, A927CadRcpEndDstEntrega, n535CadRcpEndereco, A535CadRcpEndereco, n913CadRcpEndPais, A913CadRcpEndPais, n900CadRcpInfoAdicional, A900CadRcpInfoAdicional, n534CadRcpNroDocumento, A534CadRcpNroDocumento, A532CadRcpRazSocial, n533CadRcpTipDoc, A533CadRcpTipDoc, n992CadRcpTipDocDsc, A992CadRcpTipDocDsc, n2625CadRcpCodInterno, A2625CadRcpCodInterno, n1913CadRcpMigradoInHouse, A1913CadRcpMigradoInHouse, A156EmpRuc, A531CadRcpCodigo});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TNUC018") ;
               // Leaving after the first row means each item gets at most one update, even if
               // cursor 1 could return more rows.
               break;
            }
            // Cursor 1 is closed for each item so the next execute reopens it with the new keys.
            pr_default.close(1);
            AV20GXV2 = (int)(AV20GXV2+1);
         }
      }

      /// <summary>
      /// Commits first, so every exit of pmig016 makes the pending default-store writes permanent
      /// before cursors and owned connections are closed. That includes the status 1 return and the
      /// path after the final rollback.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pmig016",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every string and buffer a non-null starting value and builds the three providers;
      /// execute calls it before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV13ErrorDsc = "";
         AV8DatosItem = new SdtSDTMigracionDatosReceptores_DatosReceptorItem(context);
         A156EmpRuc = "";
         Gx_emsg = "";
         AV11ExceptionErrorDsc = "";
         AV19Pgmname = "";
         // One-element arrays: the provider fills element 0 with each row fetched by cursor 1.
         P01363_A531CadRcpCodigo = new long[1] ;
         P01363_A156EmpRuc = new string[] {""} ;
         P01363_A540CadRcpCidade = new string[] {""} ;
         P01363_n540CadRcpCidade = new bool[] {false} ;
         P01363_A539CadRcpCodPais = new string[] {""} ;
         P01363_n539CadRcpCodPais = new bool[] {false} ;
         P01363_A538CadRcpCodPostal = new int[1] ;
         P01363_n538CadRcpCodPostal = new bool[] {false} ;
         P01363_A537CadRcpDepartamento = new string[] {""} ;
         P01363_n537CadRcpDepartamento = new bool[] {false} ;
         P01363_A536CadRcpEmail = new string[] {""} ;
         P01363_n536CadRcpEmail = new bool[] {false} ;
         P01363_A978CadRcpEmlArchivos = new short[1] ;
         P01363_n978CadRcpEmlArchivos = new bool[] {false} ;
         P01363_A927CadRcpEndDstEntrega = new string[] {""} ;
         P01363_n927CadRcpEndDstEntrega = new bool[] {false} ;
         P01363_A535CadRcpEndereco = new string[] {""} ;
         P01363_n535CadRcpEndereco = new bool[] {false} ;
         P01363_A913CadRcpEndPais = new string[] {""} ;
         P01363_n913CadRcpEndPais = new bool[] {false} ;
         P01363_A900CadRcpInfoAdicional = new string[] {""} ;
         P01363_n900CadRcpInfoAdicional = new bool[] {false} ;
         P01363_A534CadRcpNroDocumento = new string[] {""} ;
         P01363_n534CadRcpNroDocumento = new bool[] {false} ;
         P01363_A532CadRcpRazSocial = new string[] {""} ;
         P01363_A533CadRcpTipDoc = new short[1] ;
         P01363_n533CadRcpTipDoc = new bool[] {false} ;
         P01363_A992CadRcpTipDocDsc = new string[] {""} ;
         P01363_n992CadRcpTipDocDsc = new bool[] {false} ;
         P01363_A2625CadRcpCodInterno = new string[] {""} ;
         P01363_n2625CadRcpCodInterno = new bool[] {false} ;
         P01363_A1913CadRcpMigradoInHouse = new bool[] {false} ;
         P01363_n1913CadRcpMigradoInHouse = new bool[] {false} ;
         A540CadRcpCidade = "";
         A539CadRcpCodPais = "";
         A537CadRcpDepartamento = "";
         A536CadRcpEmail = "";
         A927CadRcpEndDstEntrega = "";
         A535CadRcpEndereco = "";
         A913CadRcpEndPais = "";
         A900CadRcpInfoAdicional = "";
         A534CadRcpNroDocumento = "";
         A532CadRcpRazSocial = "";
         A992CadRcpTipDocDsc = "";
         A2625CadRcpCodInterno = "";
         // The Dashboards and Logs providers get no cursor buffers, matching their helpers, which
         // define no cursors.
         pr_dashboards = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pmig016__dashboards(),
            new Object[][] {
            }
         );
         pr_logs = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pmig016__logs(),
            new Object[][] {
            }
         );
         // The outer array has one entry per default-store cursor. Only index 1, the query read in
         // S121, carries result buffers, listed in the same order the row is copied out.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pmig016__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01363_A531CadRcpCodigo, P01363_A156EmpRuc, P01363_A540CadRcpCidade, P01363_n540CadRcpCidade, P01363_A539CadRcpCodPais, P01363_n539CadRcpCodPais, P01363_A538CadRcpCodPostal, P01363_n538CadRcpCodPostal, P01363_A537CadRcpDepartamento, P01363_n537CadRcpDepartamento,
               P01363_A536CadRcpEmail, P01363_n536CadRcpEmail, P01363_A978CadRcpEmlArchivos, P01363_n978CadRcpEmlArchivos, P01363_A927CadRcpEndDstEntrega, P01363_n927CadRcpEndDstEntrega, P01363_A535CadRcpEndereco, P01363_n535CadRcpEndereco, P01363_A913CadRcpEndPais, P01363_n913CadRcpEndPais,
               P01363_A900CadRcpInfoAdicional, P01363_n900CadRcpInfoAdicional, P01363_A534CadRcpNroDocumento, P01363_n534CadRcpNroDocumento, P01363_A532CadRcpRazSocial, P01363_A533CadRcpTipDoc, P01363_n533CadRcpTipDoc, P01363_A992CadRcpTipDocDsc, P01363_n992CadRcpTipDocDsc, P01363_A2625CadRcpCodInterno,
               P01363_n2625CadRcpCodInterno, P01363_A1913CadRcpMigradoInHouse, P01363_n1913CadRcpMigradoInHouse
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name passed to plog001 when the retries run out.
         AV19Pgmname = "PMIG016";
         /* GeneXus formulas. */
         AV19Pgmname = "PMIG016";
		}

		private string AV13ErrorDsc ;
		private string AV11ExceptionErrorDsc ;
		private long AV16countMig ;
		private long A531CadRcpCodigo ;
		private short A978CadRcpEmlArchivos ;
		/// <summary>
		/// Retry counter for the S111 phase, reset to 0 before the first attempt.
		/// </summary>
		private short AV14tentativas ;
		private short AV15slp ;
		private short A533CadRcpTipDoc ;
      private bool AV12isError ;
      private bool AV17isReturn ;
      private bool n978CadRcpEmlArchivos ;
      private bool returnInSub ;
      private bool n540CadRcpCidade ;
      private bool n539CadRcpCodPais ;
      private bool n538CadRcpCodPostal ;
      private bool n537CadRcpDepartamento ;
      private bool n536CadRcpEmail ;
      private bool n927CadRcpEndDstEntrega ;
      private bool n535CadRcpEndereco ;
      private bool n913CadRcpEndPais ;
      private bool n900CadRcpInfoAdicional ;
      private bool n534CadRcpNroDocumento ;
      private bool n533CadRcpTipDoc ;
      private bool n992CadRcpTipDocDsc ;
      private bool n2625CadRcpCodInterno ;
      private bool A1913CadRcpMigradoInHouse ;
      private bool n1913CadRcpMigradoInHouse ;
      private string A156EmpRuc ;
      private string Gx_emsg ;
      private string A540CadRcpCidade ;
      private string A537CadRcpDepartamento ;
      private string A536CadRcpEmail ;
      private string A927CadRcpEndDstEntrega ;
      private string A535CadRcpEndereco ;
      private string A913CadRcpEndPais ;
      private string A900CadRcpInfoAdicional ;
      private string A534CadRcpNroDocumento ;
      private string A532CadRcpRazSocial ;
      private string A992CadRcpTipDocDsc ;
      private string A2625CadRcpCodInterno ;
      private string A539CadRcpCodPais ;
      private string AV19Pgmname ;
      /// <summary>
      /// 1-based index of the first loop in ExecutePrivate.
      /// </summary>
      private int AV18GXV1 ;
      private int GX_INS123 ;
      /// <summary>
      /// 1-based index of the loop in S121, kept separate from AV18GXV1.
      /// </summary>
      private int AV20GXV2 ;
      private int A538CadRcpCodPostal ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// The input structure: the Empruc header plus the Datosreceptor collection, which both
      /// phases read.
      /// </summary>
      private SdtSDTMigracionDatosReceptores AV9SDTMigracionDatosReceptores ;
      private SdtSDTMigracionDatosReceptores_DatosReceptorItem AV8DatosItem ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P01363_A531CadRcpCodigo ;
      private string[] P01363_A156EmpRuc ;
      private string[] P01363_A540CadRcpCidade ;
      private bool[] P01363_n540CadRcpCidade ;
      private string[] P01363_A539CadRcpCodPais ;
      private bool[] P01363_n539CadRcpCodPais ;
      private int[] P01363_A538CadRcpCodPostal ;
      private bool[] P01363_n538CadRcpCodPostal ;
      private string[] P01363_A537CadRcpDepartamento ;
      private bool[] P01363_n537CadRcpDepartamento ;
      private string[] P01363_A536CadRcpEmail ;
      private bool[] P01363_n536CadRcpEmail ;
      private short[] P01363_A978CadRcpEmlArchivos ;
      private bool[] P01363_n978CadRcpEmlArchivos ;
      private string[] P01363_A927CadRcpEndDstEntrega ;
      private bool[] P01363_n927CadRcpEndDstEntrega ;
      private string[] P01363_A535CadRcpEndereco ;
      private bool[] P01363_n535CadRcpEndereco ;
      private string[] P01363_A913CadRcpEndPais ;
      private bool[] P01363_n913CadRcpEndPais ;
      private string[] P01363_A900CadRcpInfoAdicional ;
      private bool[] P01363_n900CadRcpInfoAdicional ;
      private string[] P01363_A534CadRcpNroDocumento ;
      private bool[] P01363_n534CadRcpNroDocumento ;
      private string[] P01363_A532CadRcpRazSocial ;
      private short[] P01363_A533CadRcpTipDoc ;
      private bool[] P01363_n533CadRcpTipDoc ;
      private string[] P01363_A992CadRcpTipDocDsc ;
      private bool[] P01363_n992CadRcpTipDocDsc ;
      private string[] P01363_A2625CadRcpCodInterno ;
      private bool[] P01363_n2625CadRcpCodInterno ;
      private bool[] P01363_A1913CadRcpMigradoInHouse ;
      private bool[] P01363_n1913CadRcpMigradoInHouse ;
      private long aP1_countMig ;
      private bool aP2_isError ;
      private string aP3_ErrorDsc ;
      private bool aP4_isReturn ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_dashboards ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_logs ;
   }

}
namespace GeneXus.Programs {
   /// <summary>
   /// Helper for the Dashboards store with an empty cursor table, so getCursors, getResults and
   /// setParameters have nothing to bind.
   /// </summary>
   public class pmig016__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and filled on the first getCursors call, so all instances share the one empty
      /// array.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          def = new CursorDef[] {
          };
         }
      }

      /// <summary>
      /// With no cursors there are no results to copy into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

		/// <summary>
		/// Explicit interface implementation that passes the parameters to the base class
		/// unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] buf)
		{
			base.setParameters(cursor, rslt, buf);
		}

   }

}
namespace GeneXus.Programs {
   /// <summary>
   /// Same empty shape as the Dashboards helper, for the store named LOGS.
   /// </summary>
   public class pmig016__logs : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          def = new CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] buf)
		{
			base.setParameters(cursor, rslt, buf);
		}

   }

}
