/*
 * Inserts a new CAE record into TCAE001 from the fields of an SdtSDTCAE and returns the sequence
 * number given to it. ExecutePrivate first gets the next sequence from pnuc019 and copies the
 * input fields into the column variables. It then derives a mail limit date and the count of
 * available numbers, and runs a single INSERT through the helper class. Afterwards it sets the
 * context error fields from the insert status and calls pnuc245 and pcfe120 with the new sequence
 * and the record's RUC, CFE type and series. initialize must run first because it creates the
 * provider and sets today's date used in the derived date.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcae008 : GXProcedure
   {
      /// <summary>
      /// Standalone entry builds its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections it opened.
      /// </summary>
      public pcae008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses a caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pcae008( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The sequence is reset to 0 before the run and copied to aP1_CAESeq after ExecutePrivate
      /// sets it.
      /// </summary>
      public void execute( SdtSDTCAE aP0_SdtCAE ,
                           out long aP1_CAESeq )
      {
         this.AV17SdtCAE = aP0_SdtCAE;
         this.AV10CAESeq = 0 ;
         initialize();
         ExecutePrivate();
         aP1_CAESeq=this.AV10CAESeq;
      }

      /// <summary>
      /// Function-style wrapper that runs execute and returns the same sequence; the out value
      /// lands in the aP1_CAESeq field.
      /// </summary>
      public long executeUdp( SdtSDTCAE aP0_SdtCAE )
      {
         execute(aP0_SdtCAE, out aP1_CAESeq);
         return AV10CAESeq ;
      }

      /// <summary>
      /// Hands the run to SubmitImpl instead of running initialize and ExecutePrivate here, then
      /// copies AV10CAESeq out.
      /// </summary>
      public void executeSubmit( SdtSDTCAE aP0_SdtCAE ,
                                 out long aP1_CAESeq )
      {
         this.AV17SdtCAE = aP0_SdtCAE;
         this.AV10CAESeq = 0 ;
         SubmitImpl();
         aP1_CAESeq=this.AV10CAESeq;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_int1 carries the value through pnuc019's out parameter; the number it returns for
         // "TCAE001" becomes both the returned sequence and the new row's CAESeq.
         GXt_int1 = AV10CAESeq;
         new pnuc019(context ).execute(  "TCAE001", out  GXt_int1) ;
         AV10CAESeq = GXt_int1;
         A30CAESeq = AV10CAESeq;
         A469CAERuc = AV17SdtCAE.gxTpr_Ruce;
         A148CAEId = AV17SdtCAE.gxTpr_Na_caeid;
         A149CAESerie = AV17SdtCAE.gxTpr_Serie_serie;
         A150CAENroIni = AV17SdtCAE.gxTpr_Dnro_nroini;
         A151CAENroFim = AV17SdtCAE.gxTpr_Hnro_nrofim;
         A152CAEDtaAutorizacao = AV17SdtCAE.gxTpr_Fa_dtaautorizacao;
         A153CAEDtaVencimento = AV17SdtCAE.gxTpr_Fvd_dtavencimento;
         A155CAETipoCFE = AV17SdtCAE.gxTpr_Tcfe_tipocfe;
         A154CAEPadrao = AV17SdtCAE.gxTpr_Caepadrao;
         // Mail limit date is the day before Gx_date, which initialize sets to today.
         A479CAEDtaEnvMailLimite = DateTimeUtil.DAdd(Gx_date, -(1));
         // Each n flag set to false sends its paired column as a value rather than NULL in the
         // INSERT.
         n479CAEDtaEnvMailLimite = false;
         // Size of the number range with both ends counted: 1 to 1000 gives 1000 - (1 - 1) = 1000,
         // and 501 to 1000 gives 500.
         A1387CAEQtdNroDisponiveis = AV17SdtCAE.gxTpr_Hnro_nrofim-(AV17SdtCAE.gxTpr_Dnro_nroini-1);
         n1387CAEQtdNroDisponiveis = false;
         A1488CAEEspecial = AV17SdtCAE.gxTpr_Caeespecial;
         n1488CAEEspecial = false;
         A1692CAETipoCAEEspecial = AV17SdtCAE.gxTpr_Caetipocaeespecial;
         n1692CAETipoCAEEspecial = false;
         // CAECCECodigo is copied only when CAEEspecial is exactly "S"; for any other value the
         // field keeps what it already held, 0 on a new instance.
         if ( StringUtil.StrCmp(AV17SdtCAE.gxTpr_Caeespecial, "S") == 0 )
         {
            A1489CAECCECodigo = AV17SdtCAE.gxTpr_Causalcaeesp;
            n1489CAECCECodigo = false;
         }
         A2155CAENormaExoneracion = AV17SdtCAE.gxTpr_Caenormaexoneracion;
         n2155CAENormaExoneracion = false;
         /* Using cursor P005V2 */
         pr_default.execute(0, new Object[] {A30CAESeq, A469CAERuc, A148CAEId, A149CAESerie, A150CAENroIni, A151CAENroFim, A152CAEDtaAutorizacao, A153CAEDtaVencimento, A154CAEPadrao, A155CAETipoCFE, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, n1488CAEEspecial, A1488CAEEspecial, n1489CAECCECodigo, A1489CAECCECodigo, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, n2155CAENormaExoneracion, A2155CAENormaExoneracion});
         // The insert runs once and its cursor is closed before the status is read.
         pr_default.close(0);
         // Flags TCAE001 as updated in the provider's smart cache.
         pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
         // Status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
         // Runs after the insert, with the fixed 4, an empty string and the new sequence.
         new pnuc245(context ).execute(  4,  "",  AV10CAESeq) ;
         // Clearing first keeps repeated runs on one instance from piling up entries before 31 and
         // 33 are added.
         AV21CollectionNotCodigo.Clear();
         AV21CollectionNotCodigo.Add(31, 0);
         AV21CollectionNotCodigo.Add(33, 0);
         // DateTime.MinValue is what gets passed as the empty date.
         AV22EmptyDate = DateTime.MinValue;
         // pcfe120 receives the new CAE's RUC, CFE type and series, the fixed values 0, 0, 3 and
         // 0, the code collection and the empty date.
         new pcfe120(context ).execute(  AV17SdtCAE.gxTpr_Ruce,  0,  AV17SdtCAE.gxTpr_Tcfe_tipocfe,  AV17SdtCAE.gxTpr_Serie_serie,  0,  3,  0,  AV21CollectionNotCodigo,  AV22EmptyDate) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors, and closes connections only for a standalone run.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A469CAERuc = "";
         A149CAESerie = "";
         A152CAEDtaAutorizacao = DateTime.MinValue;
         A153CAEDtaVencimento = DateTime.MinValue;
         A154CAEPadrao = "";
         A479CAEDtaEnvMailLimite = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1488CAEEspecial = "";
         A2155CAENormaExoneracion = "";
         Gx_emsg = "";
         AV21CollectionNotCodigo = new GxSimpleCollection<short>();
         AV22EmptyDate = DateTime.MinValue;
         // Cursor 0 is an insert that returns nothing, hence its empty buffer set.
         pr_default = new DataStoreProvider(context, new pcae008__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context) ;
      }

      private short A155CAETipoCFE ;
      private short A1692CAETipoCAEEspecial ;
      private int GX_INS67 ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int A1387CAEQtdNroDisponiveis ;
      private long AV10CAESeq ;
      private long GXt_int1 ;
      private long A30CAESeq ;
      private long A148CAEId ;
      private long A1489CAECCECodigo ;
      private string A469CAERuc ;
      private string Gx_emsg ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      private DateTime A479CAEDtaEnvMailLimite ;
      private DateTime Gx_date ;
      private DateTime AV22EmptyDate ;
      private bool n479CAEDtaEnvMailLimite ;
      private bool n1387CAEQtdNroDisponiveis ;
      private bool n1488CAEEspecial ;
      private bool n1692CAETipoCAEEspecial ;
      private bool n1489CAECCECodigo ;
      private bool n2155CAENormaExoneracion ;
      private string A149CAESerie ;
      private string A154CAEPadrao ;
      private string A1488CAEEspecial ;
      private string A2155CAENormaExoneracion ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private long aP1_CAESeq ;
      private IDataStoreProvider pr_default ;
      private GxSimpleCollection<short> AV21CollectionNotCodigo ;
      private SdtSDTCAE AV17SdtCAE ;
   }

   /// <summary>
   /// Defines the single INSERT cursor; getResults does nothing because that cursor returns no
   /// rows.
   /// </summary>
   public class pcae008__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
        };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // Built only while the static def is null, so all instances share one definition.
        if ( def == null )
        {
           Object[] prmP005V2;
           prmP005V2 = new Object[] {
           new ParDef("@CAESeq",GXType.Int64,10,0) ,
           new ParDef("@CAERuc",GXType.NChar,12,0) ,
           new ParDef("@CAEId",GXType.Int64,11,0) ,
           new ParDef("@CAESerie",GXType.NChar,2,0) ,
           new ParDef("@CAENroIni",GXType.Int32,7,0) ,
           new ParDef("@CAENroFim",GXType.Int32,7,0) ,
           new ParDef("@CAEDtaAutorizacao",GXType.Date,8,0) ,
           new ParDef("@CAEDtaVencimento",GXType.Date,8,0) ,
           new ParDef("@CAEPadrao",GXType.NChar,1,0) ,
           new ParDef("@CAETipoCFE",GXType.Int16,3,0) ,
           new ParDef("@CAEDtaEnvMailLimite",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
           new ParDef("@CAEEspecial",GXType.NChar,1,0){Nullable=true} ,
           new ParDef("@CAECCECodigo",GXType.Int64,10,0){Nullable=true} ,
           new ParDef("@CAETipoCAEEspecial",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@CAENormaExoneracion",GXType.NChar,40,0){Nullable=true}
           } ;
           // Parameters bind in the order of the execute call in ExecutePrivate, where each
           // nullable column comes after its n flag. The last four columns get fixed constants
           // instead of parameters.
           def= new CursorDef[] {
               new CursorDef("P005V2", "INSERT INTO [TCAE001]([CAESeq], [CAERuc], [CAEId], [CAESerie], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEPadrao], [CAETipoCFE], [CAEDtaEnvMailLimite], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAETipoCAEEspecial], [CAENormaExoneracion], [CAEFchHorCambiado], [CAEVerDados], [CAESeqInHouse], [CAEMigradoInHouse]) VALUES(@CAESeq, @CAERuc, @CAEId, @CAESerie, @CAENroIni, @CAENroFim, @CAEDtaAutorizacao, @CAEDtaVencimento, @CAEPadrao, @CAETipoCFE, @CAEDtaEnvMailLimite, @CAEQtdNroDisponiveis, @CAEEspecial, @CAECCECodigo, @CAETipoCAEEspecial, @CAENormaExoneracion, convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(bit, 0))", GxErrorMask.GX_NOMASK, prmP005V2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
