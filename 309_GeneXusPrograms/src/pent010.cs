/*
 * Handles an incoming XML message that lists voided documents. pent006 builds an
 * SdtSDTCFEsAnuladosRechazoDGI from it, and the receiver RUC must then match a company in TNUC007.
 * For a non-empty list, S111 stores the XML once through pcfe001 and keeps the returned code in
 * AV35RepCodigo. Each listed TENT001 row is then updated with that code and state 6, and gets a
 * notification built through pnuc023 and pnuc024. Errors go through S121 to plog002. cleanup
 * commits the data stores, so the updates are saved only when it runs.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pent010 : GXProcedure {
      /// <summary>
      /// Standalone constructor with its own context; IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public pent010( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pent010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP0_XMLEntrada is passed by ref because S111 hands the same field to pnuc098 by ref, and
      /// whatever remains in it is returned to the caller.
      /// </summary>
      public void execute( ref string aP0_XMLEntrada ,
                           out SdtSDTCFEsAnuladosRechazoDGI aP1_SDTCFEsAnuladosRechazoDGI )
      {
         this.AV9XMLEntrada = aP0_XMLEntrada;
         // A fresh SDT is created on each call, so no items remain from an earlier run.
         this.AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         initialize();
         ExecutePrivate();
         aP0_XMLEntrada=this.AV9XMLEntrada;
         aP1_SDTCFEsAnuladosRechazoDGI=this.AV10SDTCFEsAnuladosRechazoDGI;
      }

      public SdtSDTCFEsAnuladosRechazoDGI executeUdp( ref string aP0_XMLEntrada )
      {
         // Returns the same object that was written to the aP1 field.
         execute(ref aP0_XMLEntrada, out aP1_SDTCFEsAnuladosRechazoDGI);
         return AV10SDTCFEsAnuladosRechazoDGI ;
      }

      public void executeSubmit( ref string aP0_XMLEntrada ,
                                 out SdtSDTCFEsAnuladosRechazoDGI aP1_SDTCFEsAnuladosRechazoDGI )
      {
         this.AV9XMLEntrada = aP0_XMLEntrada;
         this.AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         SubmitImpl();
         aP0_XMLEntrada=this.AV9XMLEntrada;
         aP1_SDTCFEsAnuladosRechazoDGI=this.AV10SDTCFEsAnuladosRechazoDGI;
      }

      protected override void ExecutePrivate( )
      {
         // The temporary receives pent006's out value, which then replaces the SDT created in
         // execute.
         GXt_SdtSDTCFEsAnuladosRechazoDGI1 = AV10SDTCFEsAnuladosRechazoDGI;
         new pent006(context ).execute(  "",  AV9XMLEntrada, out  GXt_SdtSDTCFEsAnuladosRechazoDGI1) ;
         AV10SDTCFEsAnuladosRechazoDGI = GXt_SdtSDTCFEsAnuladosRechazoDGI1;
         // The receiver RUC is used both to find the company and as the key of every log entry;
         // the emitter RUC goes to pcfe001.
         AV30EmpRuc = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor;
         AV37EmpRucEmisor = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor;
         // This flag becomes 1 only when the cursor yields a row, so a value of 0 after the loop
         // means no company has this RUC.
         AV38GXLvl9 = 0;
         /* Using cursor P00FZ2 */
         pr_default.execute(0, new Object[] {AV30EmpRuc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P00FZ2_A156EmpRuc[0];
            A159EmpTxtLimiteCAE = P00FZ2_A159EmpTxtLimiteCAE[0];
            n159EmpTxtLimiteCAE = P00FZ2_n159EmpTxtLimiteCAE[0];
            A158EmpLimiteCAE = P00FZ2_A158EmpLimiteCAE[0];
            n158EmpLimiteCAE = P00FZ2_n158EmpLimiteCAE[0];
            A1EmpCodigo = P00FZ2_A1EmpCodigo[0];
            AV38GXLvl9 = 1;
            AV11IsEmpValida = true;
            /* Exiting cursor loop */
            break;
         }
         pr_default.close(0);
         // AV11IsEmpValida is set to false only here; when a row was found, the loop set it to
         // true.
         if ( AV38GXLvl9 == 0 )
         {
            AV11IsEmpValida = false;
         }
         if ( ! AV11IsEmpValida )
         {
            // Unknown company: code 905 is logged with the description that pcfe025 returns, and
            // no repository write or update takes place.
            AV12ErrorCode = 905;
            GXt_char2 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char2) ;
            AV13ErrorDsc = GXt_char2;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // An empty list is logged with code 200, and nothing is stored or updated.
            if ( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count == 0 )
            {
               AV12ErrorCode = 200;
               GXt_char2 = AV13ErrorDsc;
               new pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char2) ;
               AV13ErrorDsc = GXt_char2;
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               /* Execute user subroutine: 'SAVEREPOSITORIO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // The list is 1-based, so the index runs from 1 to Count inclusive. S111 has
               // already set AV35RepCodigo, which every update below writes.
               AV39GXV1 = 1;
               while ( AV39GXV1 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
               {
                  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV39GXV1));
                  // The null flag, cleared here, comes before its value in the parameter array, so
                  // EntAnlRepCodigo receives AV35RepCodigo instead of NULL.
                  n1368EntAnlRepCodigo = false;
                  n1088EntEstado = false;
                  /* Using cursor P00FZ3 */
                  pr_default.execute(1, new Object[] {n1368EntAnlRepCodigo, AV35RepCodigo, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe});
                  // The UPDATE runs during execute, and the cursor is closed right away; the
                  // change is committed only in cleanup.
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
                  // The template for notification code 82 comes from pnuc023.
                  AV25NotCodigo = 82;
                  GXt_char2 = AV26NotDescricao;
                  new pnuc023(context ).execute(  AV25NotCodigo, out  GXt_char2) ;
                  AV26NotDescricao = GXt_char2;
                  // The first four arguments fill the template in order. For example, emitter
                  // "123", type 101, series "A" and number 45 give "123", "101", "A" and "45",
                  // because LTrimStr with lengths 3 and 7 drops the padding. The remaining five
                  // are empty.
                  AV26NotDescricao = StringUtil.Format( AV26NotDescricao, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, StringUtil.LTrimStr( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe), 3, 0), AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, StringUtil.LTrimStr( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe), 7, 0), "", "", "", "", "");
                  // The request object is reused across items, so clearing it makes each pnuc024
                  // call carry only this item's notification.
                  AV23SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
                  AV23SDTCreaNotificacion.gxTpr_Empruc = AV30EmpRuc;
                  // A new notification object on each pass keeps the entry added earlier from
                  // being the same instance.
                  AV24SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 8;
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV25NotCodigo;
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV26NotDescricao;
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor;
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notentrutemi = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor;
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe;
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie;
                  AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe;
                  AV23SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV24SDTCreaNotificacion_Notificacion, 0);
                  // pnuc024 writes its result straight into AV12ErrorCode and AV13ErrorDsc, and a
                  // nonzero code is logged. S121 resets returnInSub, so the loop continues with
                  // the next item.
                  new pnuc024(context ).execute(  AV23SDTCreaNotificacion, out  AV12ErrorCode, out  AV13ErrorDsc) ;
                  if ( ! ( 0 == AV12ErrorCode ) )
                  {
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  AV39GXV1 = (int)(AV39GXV1+1);
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the file name, fills AV36Base64 through pnuc098 and stores the content through
      /// pcfe001, which sets AV35RepCodigo. Any exception is logged with code 101.
      /// </summary>
      protected void S111( )
      {
         /* 'SAVEREPOSITORIO' Routine */
         returnInSub = false;
         // Example: emitter "123" and communication id 57 give "Rech_123_57.xml", because Str pads
         // 57 to ten characters and Trim removes the spaces.
         AV19NomeArquivo = "Rech_" + StringUtil.Trim( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Idcomunicacion), 10, 0)) + ".xml";
         try
         {
            new pnuc098(context).execute( "", ref  AV9XMLEntrada, ref  AV36Base64) ;
            AV41GXV2 = 1;
            // The break at the end of the body limits this to one pcfe001 call, made with the
            // first item's type, series and number. The caller reaches this point only when the
            // list is not empty.
            while ( AV41GXV2 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
            {
               AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV41GXV2));
               // The current code seeds the out temporary, and pcfe001's result then replaces
               // AV35RepCodigo.
               GXt_int3 = AV35RepCodigo;
               new pcfe001(context ).execute(  16,  "",  AV36Base64,  AV19NomeArquivo,  0,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe,  0L,  AV30EmpRuc,  0L,  AV37EmpRucEmisor,  "", out  GXt_int3) ;
               AV35RepCodigo = GXt_int3;
               break;
            }
         }
         catch ( Exception e )
         {
            // The exception text gets a fixed prefix and is logged with code 101. AV35RepCodigo
            // keeps its earlier value, and the update loop in ExecutePrivate still runs.
            AV13ErrorDsc = e.ToString();
            AV12ErrorCode = 101;
            AV13ErrorDsc = "Falla al guardar en lo repositorio: " + AV13ErrorDsc;
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Writes AV12ErrorCode and AV13ErrorDsc to plog002 under the receiver RUC and the program
      /// name set in initialize, and resets returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'SAVELOG' Routine */
         returnInSub = false;
         new plog002(context ).execute(  AV30EmpRuc,  17,  AV12ErrorCode,  AV13ErrorDsc,  AV42Pgmname,  1) ;
      }

      public override void cleanup( )
      {
         // The commit has to come before the cursors and connections are closed, or the TENT001
         // updates would not be saved.
         context.CommitDataStores( "pent010",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
         GXt_SdtSDTCFEsAnuladosRechazoDGI1 = new SdtSDTCFEsAnuladosRechazoDGI(context);
         AV30EmpRuc = "";
         AV37EmpRucEmisor = "";
         P00FZ2_A156EmpRuc = new string[] {""} ;
         P00FZ2_A159EmpTxtLimiteCAE = new string[] {""} ;
         P00FZ2_n159EmpTxtLimiteCAE = new bool[] {false} ;
         P00FZ2_A158EmpLimiteCAE = new int[1] ;
         P00FZ2_n158EmpLimiteCAE = new bool[] {false} ;
         P00FZ2_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         A159EmpTxtLimiteCAE = "";
         AV13ErrorDsc = "";
         AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
         AV26NotDescricao = "";
         GXt_char2 = "";
         AV23SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV24SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV19NomeArquivo = "";
         AV36Base64 = "";
         AV42Pgmname = "";
         // The two entries match the two cursors in pent010__default: the select's result arrays,
         // in getResults order, and an empty list for the update, which returns no columns.
         pr_default = new DataStoreProvider(context, new pent010__default(),
            new Object[][] {
                new Object[] {
               P00FZ2_A156EmpRuc, P00FZ2_A159EmpTxtLimiteCAE, P00FZ2_n159EmpTxtLimiteCAE, P00FZ2_A158EmpLimiteCAE, P00FZ2_n158EmpLimiteCAE, P00FZ2_A1EmpCodigo
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV42Pgmname = "PENT010";
      }

      private short AV38GXLvl9 ;
      private short AV12ErrorCode ;
      private short AV25NotCodigo ;
      private int A158EmpLimiteCAE ;
      private int AV39GXV1 ;
      private int AV41GXV2 ;
      private long A1EmpCodigo ;
      private long AV35RepCodigo ;
      private long A1368EntAnlRepCodigo ;
      private long GXt_int3 ;
      private string AV30EmpRuc ;
      private string AV37EmpRucEmisor ;
      private string A156EmpRuc ;
      private string GXt_char2 ;
      private string AV42Pgmname ;
      private bool n159EmpTxtLimiteCAE ;
      private bool n158EmpLimiteCAE ;
      private bool AV11IsEmpValida ;
      private bool returnInSub ;
      private bool n1368EntAnlRepCodigo ;
      private bool n1088EntEstado ;
      private string AV9XMLEntrada ;
      private string AV36Base64 ;
      private string A159EmpTxtLimiteCAE ;
      private string AV13ErrorDsc ;
      private string AV26NotDescricao ;
      private string AV19NomeArquivo ;
      private string aP0_XMLEntrada ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTCFEsAnuladosRechazoDGI AV10SDTCFEsAnuladosRechazoDGI ;
      private SdtSDTCFEsAnuladosRechazoDGI GXt_SdtSDTCFEsAnuladosRechazoDGI1 ;
      private IDataStoreProvider pr_default ;
      private string[] P00FZ2_A156EmpRuc ;
      private string[] P00FZ2_A159EmpTxtLimiteCAE ;
      private bool[] P00FZ2_n159EmpTxtLimiteCAE ;
      private int[] P00FZ2_A158EmpLimiteCAE ;
      private bool[] P00FZ2_n158EmpLimiteCAE ;
      private long[] P00FZ2_A1EmpCodigo ;
      private SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem ;
      private SdtSDTCreaNotificacion AV23SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV24SDTCreaNotificacion_Notificacion ;
      private SdtSDTCFEsAnuladosRechazoDGI aP1_SDTCFEsAnuladosRechazoDGI ;
   }

   public class pent010__default : DataStoreHelperBase, IDataStoreHelper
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
     /// Static, so the definitions are built on the first call and then shared by all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00FZ2;
          prmP00FZ2 = new Object[] {
          new ParDef("@AV30EmpRuc",GXType.Char,12,0)
          };
          Object[] prmP00FZ3;
          prmP00FZ3 = new Object[] {
          new ParDef("@EntAnlRepCodigo",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@AV10SDTC_1Caratula_1Rucemisor",GXType.Char,12,0) ,
          new ParDef("@AV15SDTC_2Tipocfe",GXType.Int16,3,0) ,
          new ParDef("@AV15SDTC_3Serie",GXType.NVarChar,2,0) ,
          new ParDef("@AV15SDTC_4Nrocfe",GXType.Int32,7,0)
          };
          // P00FZ2 checks whether the company exists by its 12-character RUC. P00FZ3 sets the
          // repository code and state 6 on every TENT001 row matching the emitter, type, series
          // and number, with parameters bound in the order declared in prmP00FZ3.
          def= new CursorDef[] {
              new CursorDef("P00FZ2", "SELECT TOP 1 [EmpRuc], [EmpTxtLimiteCAE], [EmpLimiteCAE], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV30EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FZ2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00FZ3", "UPDATE [TENT001] SET [EntAnlRepCodigo]=@EntAnlRepCodigo, [EntEstado]=6  WHERE ([EntRutEmi] = @AV10SDTC_1Caratula_1Rucemisor) AND ([EntTipo] = @AV15SDTC_2Tipocfe) AND ([EntSerie] = @AV15SDTC_3Serie) AND ([EntNumero] = @AV15SDTC_4Nrocfe)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FZ3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only the select cursor returns data; columns are read 1-based in SELECT order, with
             // each wasNull check following its own column.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                return;
       }
    }

 }

}
