/*
 * Looks up one receipt by company, type, series and number, and has pcfe065 produce the annulment
 * XML and its envelope file name. It then reads the receiver's exchange URL and technical mail by
 * RUC and hands one filled SdtSDTFilaIntercambio record either to prabbit001 or to pnuc720, as
 * pnuc308 decides. State passes through instance fields: execute stores the key, initialize
 * creates the buffers and the DataStoreProvider, and ExecutePrivate reads the cursors through
 * those buffers. Every exit path ends in cleanup, which closes the cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Sends the annulment notice of a receipt the tax office rejected through the exchange, the
   /// channel pint008 picks for electronic receivers (pnuc076 task 4 is the mail one): pcfe065
   /// builds, signs and files the notice, and it goes out as one exchange record of type "AA"
   /// (annulment acknowledgement), like pint005 does for type "EE": published to the
   /// "IntercambioDocsEnviados" queue in cloud mode, else stored through pnuc720.
   /// </summary>
   public class pint006 : GXProcedure
   {
      /// <summary>
      /// Standalone entry that builds its own context and data stores. IsMain makes cleanup close
      /// the connections this instance opened.
      /// </summary>
      public pint006( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program, so it shares the caller's context and connections, and
      /// cleanup leaves them open.
      /// </summary>
      public pint006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV10CFETipo = aP1_CFETipo;
         this.AV11CFESerie = aP2_CFESerie;
         this.AV12CFENumero = aP3_CFENumero;
         // initialize must run first because it creates pr_default and the result buffers that
         // ExecutePrivate reads.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV10CFETipo = aP1_CFETipo;
         this.AV11CFESerie = aP2_CFESerie;
         this.AV12CFENumero = aP3_CFENumero;
         // Stores the same key but runs through SubmitImpl instead of calling initialize and
         // ExecutePrivate directly.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01J82 */
         pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10CFETipo, AV11CFESerie, AV12CFENumero});
         // Status 101 means no more rows. The loop takes only the first row and leaves at once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV13IntEmiEmpRuc = P01J82_A446CFEEmpRuc[0];
            AV14IntRcpEmpRuc = P01J82_A50CFERcpNroDocumento[0];
            AV15CFEDatEmiss = P01J82_A32CFEDatEmiss[0];
            AV18CFEIDEmissor = P01J82_A452CFEIDEmissor[0];
            // Stays false, its field default, when TOP 1 finds no row, which ends the run below.
            AV24isEncontrado = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Without the receipt there is no notice to build.
         if ( ! AV24isEncontrado )
         {
            cleanup();
            return;
         }
         // AV25Diretorio goes in by ref, starting as the empty string set in initialize. The XML
         // and the envelope file name come back as out values.
         new pcfe065(context ).execute(  AV9EmpCodigo,  AV10CFETipo,  AV11CFESerie,  AV12CFENumero,  AV14IntRcpEmpRuc,  AV15CFEDatEmiss, ref  AV25Diretorio, out  AV23XMLGerado, out  AV22NomArquivoSobre) ;
         // pcfe065 logs and notifies its own failures; a notice it could not build is not sent.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23XMLGerado)) )
         {
            cleanup();
            return;
         }
         /* Using cursor P01J83 */
         pr_default.execute(1, new Object[] {AV14IntRcpEmpRuc});
         // Every receiver row for the RUC is read, and each one overwrites the previous, so the
         // last by RecCodigo wins: with codes 3 and 7, the URL and mail of 7 are sent. With no
         // row, both stay empty from initialize.
         while ( (pr_default.getStatus(1) != 101) )
         {
            AV16RecWsvURL = P01J83_A2316RecWsvURL[0];
            AV17RecRespTecEmail = P01J83_A2317RecRespTecEmail[0];
            pr_default.readNext(1);
         }
         pr_default.close(1);
         AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
         AV8SDTFilaIntercambio.gxTpr_Intemiempruc = AV13IntEmiEmpRuc;
         AV8SDTFilaIntercambio.gxTpr_Intrcpempruc = AV14IntRcpEmpRuc;
         GXt_dtime1 = DateTime.MinValue;
         // pnuc140 supplies the record's timestamp through the out parameter.
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV8SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime1;
         AV8SDTFilaIntercambio.gxTpr_Intacaointercambio = "E";
         AV8SDTFilaIntercambio.gxTpr_Inttipo = "AA";
         AV8SDTFilaIntercambio.gxTpr_Intwsvurl = AV16RecWsvURL;
         AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail = AV17RecRespTecEmail;
         AV8SDTFilaIntercambio.gxTpr_Intxml = AV23XMLGerado;
         // Company, number, series and type repeat the key given to execute, so the record points
         // back at the annulled receipt.
         AV8SDTFilaIntercambio.gxTpr_Intempcodigo = AV9EmpCodigo;
         AV8SDTFilaIntercambio.gxTpr_Cfenumero = AV12CFENumero;
         AV8SDTFilaIntercambio.gxTpr_Cfeserie = AV11CFESerie;
         AV8SDTFilaIntercambio.gxTpr_Cfetipo = AV10CFETipo;
         AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo = AV22NomArquivoSobre;
         // The lot id carries CFEIDEmissor, read from the receipt by P01J82.
         AV8SDTFilaIntercambio.gxTpr_Intidlote = AV18CFEIDEmissor;
         // pnuc308 picks the path: true publishes the record as JSON text, and false stores it
         // through pnuc720. Exactly one of the two runs.
         if ( new pnuc308(context).executeUdp( ) )
         {
            new prabbit001(context ).execute(  "IntercambioDocsEnviados",  "DorraVia",  AV8SDTFilaIntercambio.ToJSonString(false, true), out  AV20ErrorCode, out  AV21ErrorDsc) ;
         }
         else
         {
            new pnuc720(context ).execute(  AV8SDTFilaIntercambio, out  AV19IntCodigo) ;
         }
         // The normal path also ends here, so cursors close on every exit, as they do on the early
         // returns.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance owns its context, then
      /// calls ExitApp.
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
      /// Each buffer array holds a single element, the current row. The arrays passed to
      /// DataStoreProvider must keep the slot order getResults writes: for cursor 0, buf[2] is the
      /// null flag of CFERcpNroDocumento.
      /// </summary>
      public override void initialize( )
      {
         AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
         AV13IntEmiEmpRuc = "";
         AV14IntRcpEmpRuc = "";
         AV15CFEDatEmiss = DateTime.MinValue;
         AV16RecWsvURL = "";
         AV17RecRespTecEmail = "";
         AV21ErrorDsc = "";
         AV22NomArquivoSobre = "";
         AV23XMLGerado = "";
         AV25Diretorio = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P01J82_A446CFEEmpRuc = new string[] {""} ;
         P01J82_A50CFERcpNroDocumento = new string[] {""} ;
         P01J82_n50CFERcpNroDocumento = new bool[] {false} ;
         P01J82_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P01J82_A452CFEIDEmissor = new long[1] ;
         P01J83_A2316RecWsvURL = new string[] {""} ;
         P01J83_n2316RecWsvURL = new bool[] {false} ;
         P01J83_A2317RecRespTecEmail = new string[] {""} ;
         P01J83_n2317RecRespTecEmail = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pint006__default(),
            new Object[][] {
                new Object[] {
               P01J82_A446CFEEmpRuc, P01J82_A50CFERcpNroDocumento, P01J82_n50CFERcpNroDocumento, P01J82_A32CFEDatEmiss, P01J82_A452CFEIDEmissor
               }
               , new Object[] {
               P01J83_A2316RecWsvURL, P01J83_n2316RecWsvURL, P01J83_A2317RecRespTecEmail, P01J83_n2317RecRespTecEmail
               }
            }
         );
      }

      private short AV10CFETipo ;
      private short AV20ErrorCode ;
      private int AV12CFENumero ;
      private long AV9EmpCodigo ;
      private long AV18CFEIDEmissor ;
      private long AV19IntCodigo ;
      /// <summary>
      /// Set only when P01J82 returns a row; it gates the rest of ExecutePrivate.
      /// </summary>
      private bool AV24isEncontrado ;
      private string AV11CFESerie ;
      private string AV13IntEmiEmpRuc ;
      private string AV14IntRcpEmpRuc ;
      private string AV16RecWsvURL ;
      private string AV17RecRespTecEmail ;
      private string AV21ErrorDsc ;
      private string AV22NomArquivoSobre ;
      /// <summary>
      /// Empty or blank means pcfe065 built no notice, and nothing is sent.
      /// </summary>
      private string AV23XMLGerado ;
      private string AV25Diretorio ;
      private DateTime AV15CFEDatEmiss ;
      private DateTime GXt_dtime1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
      private string[] P01J82_A446CFEEmpRuc ;
      private string[] P01J82_A50CFERcpNroDocumento ;
      /// <summary>
      /// getResults writes this null flag alongside CFERcpNroDocumento.
      /// </summary>
      private bool[] P01J82_n50CFERcpNroDocumento ;
      private DateTime[] P01J82_A32CFEDatEmiss ;
      private long[] P01J82_A452CFEIDEmissor ;
      private string[] P01J83_A2316RecWsvURL ;
      private bool[] P01J83_n2316RecWsvURL ;
      private string[] P01J83_A2317RecRespTecEmail ;
      private bool[] P01J83_n2317RecRespTecEmail ;
   }

   /// <summary>
   /// Cursor definitions and row copying for pint006. Cursor 0 is P01J82 and cursor 1 is P01J83,
   /// matching the numbers ExecutePrivate passes to execute.
   /// </summary>
   public class pint006__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Shared by all instances and built once on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01J82;
            prmP01J82 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV11CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV12CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP01J83;
            prmP01J83 = new Object[] {
            new ParDef("@AV14IntRcpEmpRuc",GXType.NChar,12,0)
            };
            // P01J82 returns at most one row. P01J83 has no TOP and orders by RecCodigo, and that
            // order decides which receiver ExecutePrivate keeps.
            def= new CursorDef[] {
                new CursorDef("P01J82", "SELECT TOP 1 [CFEEmpRuc], [CFERcpNroDocumento], [CFEDatEmiss], [CFEIDEmissor] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV12CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J82,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01J83", "SELECT [RecWsvURL], [RecRespTecEmail], [RecCodigo], [RecRUC] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV14IntRcpEmpRuc ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J83,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to buf[0], and column 2 with its null flag fills buf[1] and buf[2],
               // so columns 3 and 4 land in buf[3] and buf[4]. CFEDatEmiss is read as a date.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // RecCodigo and RecRUC are selected but not copied; only the URL and the mail, each
               // with its null flag, are.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
