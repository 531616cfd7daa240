using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Telemetry;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebRemote;
using GeneXus.XML;
using GeneXus.Xml;
using Jayrock.Json;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure holding the document key in AV* fields and the current table row in A* fields; the
   /// cursor indexes passed to pr_default match the order of cursors in
   /// geralotecfeunico__default.getCursors.
   /// </summary>
   public class geralotecfeunico : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and marks itself as main, so cleanup also closes
      /// the connections.
      /// </summary>
      public geralotecfeunico( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and cleanup then leaves the connections open.
      /// </summary>
      public geralotecfeunico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the key and the certificate sequence, then runs initialize before ExecutePrivate,
      /// because the cursor buffers and pr_default only exist after initialize.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           long aP4_CFECerSequencial )
      {
         this.AV17EmpCodigo = aP0_EmpCodigo;
         this.AV15CFETipo = aP1_CFETipo;
         this.AV14CFESerie = aP2_CFESerie;
         this.AV13CFENumero = aP3_CFENumero;
         this.AV12CFECerSequencial = aP4_CFECerSequencial;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Same parameters as execute, but the work is handed to SubmitImpl instead of being run
      /// inline here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 long aP4_CFECerSequencial )
      {
         this.AV17EmpCodigo = aP0_EmpCodigo;
         this.AV15CFETipo = aP1_CFETipo;
         this.AV14CFESerie = aP2_CFESerie;
         this.AV13CFENumero = aP3_CFENumero;
         this.AV12CFECerSequencial = aP4_CFECerSequencial;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Flag that stays 0 unless the loop below reads at least one row; it decides between the
         // existing-row path and the new-lot path.
         AV28GXLvl1 = 0;
         /* Using cursor P01L2 */
         pr_default.execute(0, new Object[] {AV17EmpCodigo, AV15CFETipo, AV14CFESerie, AV13CFENumero});
         // Reads rows until status 101, which ends the loop when the cursor has no more data.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A143LotCFETipo = P01L2_A143LotCFETipo[0];
            A142LotCFESerie = P01L2_A142LotCFESerie[0];
            A141LotCFENumero = P01L2_A141LotCFENumero[0];
            A1EmpCodigo = P01L2_A1EmpCodigo[0];
            A133LotCodigo = P01L2_A133LotCodigo[0];
            AV28GXLvl1 = 1;
            // S111 runs its own query for the same key, so this loop only decides that the
            // document exists; the row values copied above are not passed in.
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No row for this key: the document is in no lot yet.
         if ( AV28GXLvl1 == 0 )
         {
            AV23RepArquivo = "";
            GXt_char4 = "";
            GXt_vchar3 = "";
            // The two outputs that matter here are AV20isAchouArquivo and AV23RepArquivo; the two
            // char outputs are discarded.
            new pstor013(context ).execute(  0,  AV17EmpCodigo,  AV15CFETipo,  AV14CFESerie,  AV13CFENumero,  2,  3, out  AV20isAchouArquivo, out  AV23RepArquivo, out  GXt_char4, out  GXt_vchar3) ;
            if ( AV20isAchouArquivo )
            {
               /* Execute user subroutine: 'INSERE O LOTE' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'BUSCA O XML SOBRE' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Sending is skipped when pcfe008 returned blank XML, though the lot rows inserted
               // by S131 stay and are committed in cleanup.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27XMLSobre)) )
               {
                  /* Execute user subroutine: 'ENVIA PARA O DGI' */
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else
            {
               // Code 210 is turned into its text by pcfe025 and logged through pcfe005 together
               // with the key and AV29Pgmname.
               AV18ErrorCode = 210;
               GXt_vchar3 = AV19ErrorDsc;
               new pcfe025(context ).execute(  AV18ErrorCode,  0, out  GXt_vchar3) ;
               AV19ErrorDsc = GXt_vchar3;
               new pcfe005(context ).execute(  AV17EmpCodigo,  AV15CFETipo,  AV14CFESerie,  AV13CFENumero,  "",  "",  "",  AV29Pgmname,  2,  1,  AV18ErrorCode,  AV19ErrorDsc,  3) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Creates a new lot header in TCFE002 with situation 4 and the certificate sequence, then
      /// links the document to it in TCFE002CFEs.
      /// </summary>
      protected void S131( )
      {
         /* 'INSERE O LOTE' Routine */
         returnInSub = false;
         GXt_int1 = AV22LotCodigo;
         // pnuc001 supplies the lot code for TCFE002; AV22LotCodigo is then used by S141 and S151.
         new pnuc001(context ).execute(  AV17EmpCodigo,  "TCFE002", out GXt_int1) ;
         AV22LotCodigo = GXt_int1;
         A1EmpCodigo = AV17EmpCodigo;
         A133LotCodigo = AV22LotCodigo;
         GXt_dtime2 = A139LotDtaHoraCriacao;
         // The creation timestamp comes from pnuc140, not from the local clock.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A139LotDtaHoraCriacao = GXt_dtime2;
         A136LotSituacao = 4;
         A1381LotCerSequencial = AV12CFECerSequencial;
         // The null indicator is false, so the certificate sequence is written as a value even
         // when it is 0.
         n1381LotCerSequencial = false;
         /* Using cursor P01L6 */
         pr_default.execute(4, new Object[] {A1EmpCodigo, A133LotCodigo, A136LotSituacao, A139LotDtaHoraCriacao, n1381LotCerSequencial, A1381LotCerSequencial});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TCFE002");
         // Status 1 from the insert counts as not inserted: Gx_err is set to 1 with the
         // GXM_noupdate message.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            // Runs the whole routine again, which calls pnuc001 once more and retries the header
            // insert.
            S131 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpCodigo = AV17EmpCodigo;
         A133LotCodigo = AV22LotCodigo;
         A141LotCFENumero = AV13CFENumero;
         A142LotCFESerie = AV14CFESerie;
         A143LotCFETipo = AV15CFETipo;
         GXt_int5 = A1127LotCFEXmlOrden;
         // pcfe099 derives the XML order value from the document type alone.
         new pcfe099(context ).execute(  AV15CFETipo, out  GXt_int5) ;
         A1127LotCFEXmlOrden = GXt_int5;
         /* Using cursor P01L7 */
         pr_default.execute(5, new Object[] {A1EmpCodigo, A133LotCodigo, A141LotCFENumero, A142LotCFESerie, A143LotCFETipo, A1127LotCFEXmlOrden});
         pr_default.close(5);
         pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs");
         // The link insert is not retried on failure; only Gx_err and Gx_emsg record it.
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Loads the envelope XML for the lot in AV22LotCodigo, so S131 or S111 must have set that
      /// code first.
      /// </summary>
      protected void S141( )
      {
         /* 'BUSCA O XML SOBRE' Routine */
         returnInSub = false;
         AV11Tp_WS_eFactura = "WS_eFactura.EFACRECEPCIONSOBRE";
         GXt_vchar3 = AV27XMLSobre;
         new pcfe008(context ).execute(  AV17EmpCodigo,  AV22LotCodigo, out  GXt_vchar3) ;
         AV27XMLSobre = GXt_vchar3;
      }

      /// <summary>
      /// Packs the document key, lot code and envelope XML into one queue message.
      /// </summary>
      protected void S151( )
      {
         /* 'ENVIA PARA O DGI' Routine */
         returnInSub = false;
         AV26SDTEnvioDGIFila = new SdtSDTEnvioDGIFila(context);
         AV26SDTEnvioDGIFila.gxTpr_Empcodigo = AV17EmpCodigo;
         AV26SDTEnvioDGIFila.gxTpr_Cfetipo = AV15CFETipo;
         AV26SDTEnvioDGIFila.gxTpr_Cfeserie = AV14CFESerie;
         AV26SDTEnvioDGIFila.gxTpr_Cfenumero = AV13CFENumero;
         AV26SDTEnvioDGIFila.gxTpr_Cfecersequencial = AV12CFECerSequencial;
         AV26SDTEnvioDGIFila.gxTpr_Lotcodigo = AV22LotCodigo;
         AV26SDTEnvioDGIFila.gxTpr_Xmlsobre = AV27XMLSobre;
         // Serializes the message to JSON; that string is the whole payload handed to prabbit001.
         AV8EnvioJSON = AV26SDTEnvioDGIFila.ToJSonString(false, true);
         // Publishes to DGI_Envio with routing value DorraVia; the returned code and description
         // are only stored in the two fields.
         new prabbit001(context ).execute(  "DGI_Envio",  "DorraVia",  AV8EnvioJSON, out  AV9RabbitErrorCode, out  AV10RabbitErrorDsc) ;
      }

      /// <summary>
      /// Counts the rows for the key with its own cursor, stopping at two, and picks between
      /// rebuilding the lot and resending the existing one.
      /// </summary>
      protected void S111( )
      {
         /* 'CONFERE SE EXISTE O TIPO+SERIE+NUMERO' Routine */
         returnInSub = false;
         AV16count = 0;
         /* Using cursor P01L3 */
         pr_default.execute(1, new Object[] {AV17EmpCodigo, AV15CFETipo, AV14CFESerie, AV13CFENumero});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A143LotCFETipo = P01L3_A143LotCFETipo[0];
            A142LotCFESerie = P01L3_A142LotCFESerie[0];
            A141LotCFENumero = P01L3_A141LotCFENumero[0];
            A1EmpCodigo = P01L3_A1EmpCodigo[0];
            A133LotCodigo = P01L3_A133LotCodigo[0];
            // Keeps the lot code of the row last read; with exactly one row, that lot is the one
            // S141 and S151 use.
            AV22LotCodigo = A133LotCodigo;
            AV16count = (short)(AV16count+1);
            // Only the difference between one and more than one matters. Example: with three rows
            // the count reaches 2 and the loop stops without reading the third.
            if ( AV16count > 1 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Duplicate rows: one is deleted and a fresh lot is built. With a single row, the else
         // branch resends the lot already recorded.
         if ( AV16count > 1 )
         {
            /* Execute user subroutine: 'APAGA' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'INSERE O LOTE' */
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'BUSCA O XML SOBRE' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'ENVIA PARA O DGI' */
            S151 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'BUSCA O XML SOBRE' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'ENVIA PARA O DGI' */
            S151 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Locks the rows for the key through the FOR UPDATE cursor and deletes only the first one
      /// read, matching on all five key columns.
      /// </summary>
      protected void S121( )
      {
         /* 'APAGA' Routine */
         returnInSub = false;
         /* Using cursor P01L4 */
         pr_default.execute(2, new Object[] {AV17EmpCodigo, AV15CFETipo, AV14CFESerie, AV13CFENumero});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // The break after the delete limits this routine to one row per call. Example: with
            // two rows, one remains and points to its old lot.
            A141LotCFENumero = P01L4_A141LotCFENumero[0];
            A142LotCFESerie = P01L4_A142LotCFESerie[0];
            A143LotCFETipo = P01L4_A143LotCFETipo[0];
            A1EmpCodigo = P01L4_A1EmpCodigo[0];
            A133LotCodigo = P01L4_A133LotCodigo[0];
            /* Using cursor P01L5 */
            pr_default.execute(3, new Object[] {A1EmpCodigo, A133LotCodigo, A141LotCFENumero, A142LotCFESerie, A143LotCFETipo});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Commits all pending inserts and deletes under the program name before the cursors are
      /// closed; this is the only commit here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("geralotecfeunico",pr_default);
         CloseCursors();
         // Connections are closed only when this procedure created the context itself.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element buffers that getResults fills for each cursor and builds
      /// pr_default around them; execute must call this before any cursor runs.
      /// </summary>
      public override void initialize( )
      {
         P01L2_A143LotCFETipo = new short[1] ;
         P01L2_A142LotCFESerie = new string[] {""} ;
         P01L2_A141LotCFENumero = new int[1] ;
         P01L2_A1EmpCodigo = new long[1] ;
         P01L2_A133LotCodigo = new long[1] ;
         A142LotCFESerie = "";
         AV23RepArquivo = "";
         GXt_char4 = "";
         AV27XMLSobre = "";
         AV19ErrorDsc = "";
         AV29Pgmname = "";
         /* GeneXus formulas. */
         AV29Pgmname = "GeraLoteCFEUnico";
         P01L3_A143LotCFETipo = new short[1] ;
         P01L3_A142LotCFESerie = new string[] {""} ;
         P01L3_A141LotCFENumero = new int[1] ;
         P01L3_A1EmpCodigo = new long[1] ;
         P01L3_A133LotCodigo = new long[1] ;
         P01L4_A141LotCFENumero = new int[1] ;
         P01L4_A142LotCFESerie = new string[] {""} ;
         P01L4_A143LotCFETipo = new short[1] ;
         P01L4_A1EmpCodigo = new long[1] ;
         P01L4_A133LotCodigo = new long[1] ;
         A139LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV11Tp_WS_eFactura = "";
         GXt_vchar3 = "";
         AV26SDTEnvioDGIFila = new SdtSDTEnvioDGIFila(context);
         AV8EnvioJSON = "";
         AV10RabbitErrorDsc = "";
         // The buffer groups follow the cursor order 0 to 5; the three update cursors return no
         // columns, so their groups are empty.
         pr_default = new DataStoreProvider(context, new geralotecfeunico__default(),
            new Object[][] {
                new Object[] {
               P01L2_A143LotCFETipo, P01L2_A142LotCFESerie, P01L2_A141LotCFENumero, P01L2_A1EmpCodigo, P01L2_A133LotCodigo
               }
               , new Object[] {
               P01L3_A143LotCFETipo, P01L3_A142LotCFESerie, P01L3_A141LotCFENumero, P01L3_A1EmpCodigo, P01L3_A133LotCodigo
               }
               , new Object[] {
               P01L4_A141LotCFENumero, P01L4_A142LotCFESerie, P01L4_A143LotCFETipo, P01L4_A1EmpCodigo, P01L4_A133LotCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV15CFETipo ;
      private short AV28GXLvl1 ;
      private short A143LotCFETipo ;
      private short AV18ErrorCode ;
      private short AV16count ;
      private short A136LotSituacao ;
      private short A1127LotCFEXmlOrden ;
      private short GXt_int5 ;
      private short AV9RabbitErrorCode ;
      private int AV13CFENumero ;
      private int A141LotCFENumero ;
      private int GX_INS20 ;
      private int GX_INS21 ;
      private long AV17EmpCodigo ;
      private long AV12CFECerSequencial ;
      private long A1EmpCodigo ;
      private long A133LotCodigo ;
      private long AV22LotCodigo ;
      private long GXt_int1 ;
      private long A1381LotCerSequencial ;
      private string A142LotCFESerie ;
      private string GXt_char4 ;
      private string AV29Pgmname ;
      private string Gx_emsg ;
      private DateTime A139LotDtaHoraCriacao ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Set by a subroutine to make its callers stop early; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV20isAchouArquivo ;
      /// <summary>
      /// Null indicator for A1381LotCerSequencial, the only nullable parameter of the header
      /// insert.
      /// </summary>
      private bool n1381LotCerSequencial ;
      private string AV27XMLSobre ;
      private string GXt_vchar3 ;
      private string AV8EnvioJSON ;
      private string AV14CFESerie ;
      private string AV23RepArquivo ;
      private string AV19ErrorDsc ;
      private string AV11Tp_WS_eFactura ;
      private string AV10RabbitErrorDsc ;
      private SdtSDTEnvioDGIFila AV26SDTEnvioDGIFila ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01L2_A143LotCFETipo ;
      private string[] P01L2_A142LotCFESerie ;
      private int[] P01L2_A141LotCFENumero ;
      private long[] P01L2_A1EmpCodigo ;
      private long[] P01L2_A133LotCodigo ;
      private short[] P01L3_A143LotCFETipo ;
      private string[] P01L3_A142LotCFESerie ;
      private int[] P01L3_A141LotCFENumero ;
      private long[] P01L3_A1EmpCodigo ;
      private long[] P01L3_A133LotCodigo ;
      private int[] P01L4_A141LotCFENumero ;
      private string[] P01L4_A142LotCFESerie ;
      private short[] P01L4_A143LotCFETipo ;
      private long[] P01L4_A1EmpCodigo ;
      private long[] P01L4_A133LotCodigo ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions for the six cursors and copies the selected
   /// columns into the procedure's buffers.
   /// </summary>
   public class geralotecfeunico__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index order matters: 0 to 2 are the row readers P01L2, P01L3 and P01L4, and 3 to 5 are the
      /// delete and the two inserts P01L5, P01L6 and P01L7.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the definitions only on first use; later calls reuse the static array.
       if ( def == null )
       {
         Object[] prmP01L2;
         prmP01L2 = new Object[] {
         new ParDef("AV17EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("AV15CFETipo",GXType.Int16,2,0) ,
         new ParDef("AV14CFESerie",GXType.NChar,2,0) ,
         new ParDef("AV13CFENumero",GXType.Int32,10,0)
         };
         Object[] prmP01L3;
         prmP01L3 = new Object[] {
         new ParDef("AV17EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("AV15CFETipo",GXType.Int16,2,0) ,
         new ParDef("AV14CFESerie",GXType.NChar,2,0) ,
         new ParDef("AV13CFENumero",GXType.Int32,10,0)
         };
         Object[] prmP01L4;
         prmP01L4 = new Object[] {
         new ParDef("AV17EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("AV15CFETipo",GXType.Int16,2,0) ,
         new ParDef("AV14CFESerie",GXType.NChar,2,0) ,
         new ParDef("AV13CFENumero",GXType.Int32,10,0)
         };
         Object[] prmP01L5;
         prmP01L5 = new Object[] {
         new ParDef("EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("LotCodigo",GXType.Int64,12,0) ,
         new ParDef("LotCFENumero",GXType.Int32,10,0) ,
         new ParDef("LotCFESerie",GXType.NChar,2,0) ,
         new ParDef("LotCFETipo",GXType.Int16,2,0)
         };
         Object[] prmP01L6;
         prmP01L6 = new Object[] {
         new ParDef("EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("LotCodigo",GXType.Int64,12,0) ,
         new ParDef("LotSituacao",GXType.Int16,1,0) ,
         new ParDef("LotDtaHoraCriacao",GXType.DateTime,10,0) ,
         new ParDef("LotCerSequencial",GXType.Int64,13,0){Nullable=true}
         };
         Object[] prmP01L7;
         prmP01L7 = new Object[] {
         new ParDef("EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("LotCodigo",GXType.Int64,12,0) ,
         new ParDef("LotCFENumero",GXType.Int32,10,0) ,
         new ParDef("LotCFESerie",GXType.NChar,2,0) ,
         new ParDef("LotCFETipo",GXType.Int16,2,0) ,
         new ParDef("LotCFEXmlOrden",GXType.Int16,6,0)
         };
         // P01L2 and P01L3 run the same query; P01L4 adds FOR UPDATE and a fetch size of 1 for the
         // locking read in S121.
         def= new CursorDef[] {
             new CursorDef("P01L2", "SELECT LotCFETipo, LotCFESerie, LotCFENumero, EmpCodigo, LotCodigo FROM TCFE002CFEs WHERE EmpCodigo = :AV17EmpCodigo and LotCFETipo = :AV15CFETipo and LotCFESerie = ( :AV14CFESerie) and LotCFENumero = :AV13CFENumero ORDER BY EmpCodigo, LotCFETipo, LotCFESerie, LotCFENumero ",false, GxErrorMask.GX_NOMASK, false, this,prmP01L2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P01L3", "SELECT LotCFETipo, LotCFESerie, LotCFENumero, EmpCodigo, LotCodigo FROM TCFE002CFEs WHERE EmpCodigo = :AV17EmpCodigo and LotCFETipo = :AV15CFETipo and LotCFESerie = ( :AV14CFESerie) and LotCFENumero = :AV13CFENumero ORDER BY EmpCodigo, LotCFETipo, LotCFESerie, LotCFENumero ",false, GxErrorMask.GX_NOMASK, false, this,prmP01L3,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P01L4", "SELECT LotCFENumero, LotCFESerie, LotCFETipo, EmpCodigo, LotCodigo FROM TCFE002CFEs WHERE EmpCodigo = :AV17EmpCodigo and LotCFETipo = :AV15CFETipo and LotCFESerie = ( :AV14CFESerie) and LotCFENumero = :AV13CFENumero ORDER BY EmpCodigo, LotCFETipo, LotCFESerie, LotCFENumero FOR UPDATE OF TCFE002CFEs",true, GxErrorMask.GX_NOMASK, false, this,prmP01L4,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P01L5", "DELETE FROM TCFE002CFEs  WHERE EmpCodigo = :EmpCodigo AND LotCodigo = :LotCodigo AND LotCFENumero = :LotCFENumero AND LotCFESerie = :LotCFESerie AND LotCFETipo = :LotCFETipo", GxErrorMask.GX_NOMASK,prmP01L5)
            ,new CursorDef("P01L6", "INSERT INTO TCFE002(EmpCodigo, LotCodigo, LotSituacao, LotDtaHoraCriacao, LotCerSequencial) VALUES(:EmpCodigo, :LotCodigo, :LotSituacao, :LotDtaHoraCriacao, :LotCerSequencial)", GxErrorMask.GX_NOMASK,prmP01L6)
            ,new CursorDef("P01L7", "INSERT INTO TCFE002CFEs(EmpCodigo, LotCodigo, LotCFENumero, LotCFESerie, LotCFETipo, LotCFEXmlOrden) VALUES(:EmpCodigo, :LotCodigo, :LotCFENumero, :LotCFESerie, :LotCFETipo, :LotCFEXmlOrden)", GxErrorMask.GX_NOMASK,prmP01L7)
         };
      }
   }

   /// <summary>
   /// Copies the current row into the buffers registered for the cursor; series is read with length
   /// 2, matching its NChar(2) parameter.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((long[]) buf[4])[0] = rslt.getLong(5);
               return;
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((long[]) buf[4])[0] = rslt.getLong(5);
               return;
            // Cursor 2 selects the number first and the type third, so the buffer types follow
            // that order rather than the order used for cursors 0 and 1.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((long[]) buf[4])[0] = rslt.getLong(5);
               return;
      }
   }

   }

}
