/*
 * Runs one send request for a list of CFE items through a fixed chain of other procedures, and
 * reports the outcome in the return envelope. It first loads global variables and calls pnuc152,
 * stopping with that call's error in the return header if the code is nonzero. It then gets an
 * authorization flag from plic023, and from pnuc413 when pnuc308 reports false. With items present
 * and the flag "S", the offline flag picks one of two chains that build a lot collection, which
 * later steps consume and then clear. Otherwise the error goes into the return header and one
 * notification is sent through pnuc025. pcfe038__default defines the single query that S111 reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pcfe038 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so that cleanup
      /// also closes the connections.
      /// </summary>
      public pcfe038( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain is
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe038( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>
      /// Stores the arguments in fields, resets state with initialize, and runs the body
      /// synchronously; the two ref parameters then receive the objects that the envelope fields
      /// hold at the end.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpFormaEnvio ,
                           string aP2_EmpRuc ,
                           ref SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ,
                           bool aP5_isFromRENVIVEL002 )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV27EmpFormaEnvio = aP1_EmpFormaEnvio;
         this.AV33EmpRuc = aP2_EmpRuc;
         this.AV10SDTEnvioCFE = aP3_SDTEnvioCFE;
         this.AV13SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
         this.AV53isFromRENVIVEL002 = aP5_isFromRENVIVEL002;
         initialize();
         ExecutePrivate();
         aP3_SDTEnvioCFE=this.AV10SDTEnvioCFE;
         aP4_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
      }

      /// <summary>
      /// Stages the same fields but hands the run to SubmitImpl, without calling initialize here;
      /// the ref parameters are assigned as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpFormaEnvio ,
                                 string aP2_EmpRuc ,
                                 ref SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ,
                                 bool aP5_isFromRENVIVEL002 )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV27EmpFormaEnvio = aP1_EmpFormaEnvio;
         this.AV33EmpRuc = aP2_EmpRuc;
         this.AV10SDTEnvioCFE = aP3_SDTEnvioCFE;
         this.AV13SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
         this.AV53isFromRENVIVEL002 = aP5_isFromRENVIVEL002;
         SubmitImpl();
         aP3_SDTEnvioCFE=this.AV10SDTEnvioCFE;
         aP4_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Fills AV54VariaveisGlobais, whose Usrtipo is tested later in the condition that decides
         // whether pcfe117, pcfe039 and pcfe041 run.
         new pnuc004(context ).execute(  2, ref  AV54VariaveisGlobais) ;
         // Overrides the 1 set by initialize, because the value is passed by ref into pnuc152.
         AV47EmptyEmpSucStatus = 0;
         new pnuc152(context ).execute(  AV8EmpCodigo,  ref  AV47EmptyEmpSucStatus,  1, out  AV31ErrorCode, out  AV32ErrorDsc) ;
         // Any nonzero code ends the run here: the code and description go into the return header,
         // and no later step runs.
         if ( 0 != (short)(AV31ErrorCode) )
         {
            AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV31ErrorCode;
            AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV32ErrorDsc;
            cleanup();
            if (true) return;
         }
         // Only the value "S" lets the CFE items be processed; otherwise the error code and
         // description set here feed the notification branch.
         new plic023(context ).execute(  AV8EmpCodigo, out  AV30Autorizado, out  AV31ErrorCode, out  AV32ErrorDsc) ;
         // pnuc413 runs only when pnuc308 returns false and plic023 authorized, and it may
         // overwrite the flag and error fields; it receives DateTime.MinValue as its date.
         if ( ! new pnuc308(context).executeUdp( ) )
         {
            if ( StringUtil.StrCmp(AV30Autorizado, "S") == 0 )
            {
               new pnuc413(context ).execute(  AV52EmptyDateTime,  AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline, out  AV30Autorizado, out  AV31ErrorCode, out  AV32ErrorDsc) ;
            }
         }
         // The out value is routed through the temporary and copied into AV43Now, which pcfe115
         // later receives.
         GXt_dtime1 = AV43Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV43Now = GXt_dtime1;
         // With an empty item list nothing else happens, and the return header keeps whatever the
         // caller put in it.
         if ( AV10SDTEnvioCFE.gxTpr_Cfe.Count > 0 )
         {
            if ( StringUtil.StrCmp(AV30Autorizado, "S") == 0 )
            {
               AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
               // RTrim comes before the emptiness test, so a RUC of only spaces also counts as
               // missing and is replaced by the argument.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc)) )
               {
                  AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV33EmpRuc;
               }
               // Both branches fill AV28SdtCFeLote: offline through pcfe097 and pcfe092, online
               // through S111 and then pcfe004, pcfe003 and pcfe009.
               if ( AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
               {
                  new pcfe097(context ).execute(  AV8EmpCodigo,  AV33EmpRuc,  ref  AV10SDTEnvioCFE,  ref  AV13SDTEnvioCFERetorno) ;
                  new pcfe092(context ).execute(  AV27EmpFormaEnvio,  ref  AV10SDTEnvioCFE, out  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
               }
               else
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // AV51EmpVldNumReferencia comes from S111, or stays "N" when no row matched the
                  // company code.
                  new pcfe004(context ).execute(  AV8EmpCodigo,  true,  false,  AV51EmpVldNumReferencia,  ref  AV10SDTEnvioCFE,  ref  AV13SDTEnvioCFERetorno) ;
                  new pcfe003(context ).execute(  ref  AV10SDTEnvioCFE,  ref  AV13SDTEnvioCFERetorno) ;
                  new pcfe009(context ).execute(  AV27EmpFormaEnvio,  ref  AV10SDTEnvioCFE, out  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno,  AV53isFromRENVIVEL002) ;
               }
               GXt_int2 = AV48StatusDGI;
               new pnuc255(context ).execute( out  GXt_int2) ;
               AV48StatusDGI = GXt_int2;
               // && binds tighter than ||, so this reads StatusDGI == 1 OR (flag AND Usrtipo "A"
               // AND pnuc308 true); for example, status 0, flag true, "A" and true still runs the
               // block, and pnuc308 is called only if the earlier operands hold.
               if ( ( AV48StatusDGI == 1 ) || AV53isFromRENVIVEL002 && ( StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && new pnuc308(context).executeUdp( ) )
               {
                  new pcfe117(context ).execute(  AV10SDTEnvioCFE) ;
                  new pcfe039(context ).execute(  AV8EmpCodigo,  AV33EmpRuc,  ref  AV28SdtCFeLote,  ref  AV13SDTEnvioCFERetorno) ;
                  new pcfe041(context ).execute(  AV8EmpCodigo,  AV33EmpRuc,  AV28SdtCFeLote,  ref  AV13SDTEnvioCFERetorno) ;
               }
               // Runs whatever the status is; the DGI error collection it produces reaches pcfe115
               // only when the status is 1.
               new pcfe037(context ).execute(  AV8EmpCodigo,  AV28SdtCFeLote,  AV10SDTEnvioCFE,  ref  AV13SDTEnvioCFERetorno, out  AV46SDTCFEErroDGICollection) ;
               if ( AV48StatusDGI == 1 )
               {
                  new pcfe115(context ).execute(  AV43Now,  AV46SDTCFEErroDGICollection,  ref  AV10SDTEnvioCFE) ;
               }
               // Empties the lot once every consumer has used it.
               AV28SdtCFeLote.Clear();
            }
            else
            {
               // For code 801 the description is rebuilt as the text from pnuc023 for 50, followed
               // by the text from pcfe025 in brackets, as in "A [B]"; the previous description is
               // dropped.
               if ( AV31ErrorCode == 801 )
               {
                  GXt_char3 = AV32ErrorDsc;
                  new pnuc023(context ).execute(  50, out  GXt_char3) ;
                  GXt_char4 = AV32ErrorDsc;
                  new pcfe025(context ).execute(  AV31ErrorCode,  0L, out  GXt_char4) ;
                  AV32ErrorDsc = GXt_char3 + " [" + GXt_char4 + "]";
               }
               AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV31ErrorCode;
               AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV32ErrorDsc;
               // The collection is cleared before and after pnuc025, so exactly one notification
               // (action 5, code 50, the error text) is sent and none is left behind.
               AV40SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV41SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV41SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
               AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = 50;
               AV41SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV32ErrorDsc;
               // For 513 the RUC is blank and the company is 0; with company code 0 the RUC
               // argument is used; otherwise Notempruc keeps the default of the new object.
               if ( AV31ErrorCode == 513 )
               {
                  AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = "";
               }
               else if ( 0L == AV8EmpCodigo )
               {
                  AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV33EmpRuc;
               }
               if ( AV31ErrorCode == 513 )
               {
                  AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = 0L;
               }
               else
               {
                  AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV8EmpCodigo;
               }
               AV40SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV41SDTCreaNotificacion_Notificacion, 0);
               new pnuc025(context ).execute(  AV40SDTCreaNotificacion) ;
               AV40SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            }
         }
         cleanup();
      }

      /// <summary>
      /// Opens cursor P002M2 for the company code and copies the first row's EmpVldNumReferencia
      /// into AV51, saving the prior value in OV51; status 101 means no row, so AV51 keeps "N".
      /// </summary>
      protected void S111( )
      {
         /* 'POBLAR_VARIABLES_EMPRESA' Routine */
         returnInSub = false;
         /* Using cursor P002M2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P002M2_A156EmpRuc[0];
            A1EmpCodigo = P002M2_A1EmpCodigo[0];
            A1284EmpVldNumReferencia = P002M2_A1284EmpVldNumReferencia[0];
            A1284EmpVldNumReferencia = P002M2_A1284EmpVldNumReferencia[0];
            OV51EmpVldNumReferencia = AV51EmpVldNumReferencia;
            AV51EmpVldNumReferencia = A1284EmpVldNumReferencia;
            // The query is TOP 1 and the loop also breaks after one row, so at most one row is
            // read.
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Every exit path of ExecutePrivate calls this; connections are closed only when this
      /// instance created its own context.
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

      /// <summary>
      /// Resets every field before each execute, so no state carries over between runs on the same
      /// instance.
      /// </summary>
      public override void initialize( )
      {
         AV54VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV47EmptyEmpSucStatus = 1;
         AV32ErrorDsc = "";
         AV30Autorizado = "";
         AV52EmptyDateTime = (DateTime)(DateTime.MinValue);
         AV43Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV28SdtCFeLote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
         // Fallback for S111 when no row matches the company code.
         AV51EmpVldNumReferencia = "N";
         AV46SDTCFEErroDGICollection = new GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "");
         GXt_char3 = "";
         GXt_char4 = "";
         AV40SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV41SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         P002M2_A156EmpRuc = new string[] {""} ;
         P002M2_A1EmpCodigo = new long[1] ;
         P002M2_A1284EmpVldNumReferencia = new string[] {""} ;
         A156EmpRuc = "";
         A1284EmpVldNumReferencia = "";
         OV51EmpVldNumReferencia = "";
         // The buffer arrays are registered in the same order that getResults writes buf[0] to
         // buf[2], so S111 reads each result from index 0 of its array.
         pr_default = new DataStoreProvider(context, new pcfe038__default(),
            new Object[][] {
                new Object[] {
               P002M2_A156EmpRuc, P002M2_A1EmpCodigo, P002M2_A1284EmpVldNumReferencia
               }
            }
         );
      }

      private short AV47EmptyEmpSucStatus ;
      private short AV31ErrorCode ;
      private short AV48StatusDGI ;
      private short GXt_int2 ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private string AV33EmpRuc ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string A156EmpRuc ;
      private DateTime AV52EmptyDateTime ;
      private DateTime AV43Now ;
      private DateTime GXt_dtime1 ;
      private bool AV53isFromRENVIVEL002 ;
      private bool returnInSub ;
      private string AV27EmpFormaEnvio ;
      private string AV32ErrorDsc ;
      private string AV30Autorizado ;
      private string AV51EmpVldNumReferencia ;
      private string A1284EmpVldNumReferencia ;
      private string OV51EmpVldNumReferencia ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFE AV10SDTEnvioCFE ;
      private SdtSDTEnvioCFE aP3_SDTEnvioCFE ;
      private SdtSDTEnvioCFERetorno AV13SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ;
      private SdtVariaveisGlobais AV54VariaveisGlobais ;
      private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV28SdtCFeLote ;
      private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV46SDTCFEErroDGICollection ;
      private SdtSDTCreaNotificacion AV40SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV41SDTCreaNotificacion_Notificacion ;
      private IDataStoreProvider pr_default ;
      private string[] P002M2_A156EmpRuc ;
      private long[] P002M2_A1EmpCodigo ;
      private string[] P002M2_A1284EmpVldNumReferencia ;
   }

   /// <summary>
   /// Supplies the cursor definition and the column mapping for P002M2.
   /// </summary>
   public class pcfe038__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built lazily on first use, so every instance shares a single definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002M2;
            prmP002M2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            // Joins TNUC007 with TNUC007RUT on EmpRuc and filters by company code, with the
            // parameter declared as Decimal(10,0); the NOLOCK hints let it read rows that are not
            // yet committed.
            def= new CursorDef[] {
                new CursorDef("P002M2", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpCodigo], T2.[EmpVldNumReferencia] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M2, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a 12-character string, column 2 as a long and column 3 as a
               // varchar, in the order SELECT lists them.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
