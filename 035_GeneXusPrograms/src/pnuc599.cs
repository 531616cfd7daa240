/*
 * Sends the daily received-CFE report e-mail for one RUT over the days the report has missed, then
 * records the run date. ExecutePrivate takes the current date from pnuc140 and compares the last
 * report date with yesterday to choose which days to cover. S111 runs for each chosen day. It
 * fetches that day's received CFEs through pnuc585. When there are any, S121 builds the e-mail via
 * pnuc586 and S141 stores it as a task through pnuc076. Then S131 writes the current date into
 * TNUC007RUTInformes for report type 1. The fields are shared state between these routines, so
 * informeDate must be set before each S111 call.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc599 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context. IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc599( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. Connections are left open for the caller.
      /// </summary>
      public pnuc599( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the RUT, the responsible e-mail, the company name and the last report date, then
      /// initializes and runs.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_EmpEmailResponsavelRUT ,
                           string aP2_EmpRazSocial ,
                           DateTime aP3_ultimoNuevosRecibidosDate )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV15EmpEmailResponsavelRUT = aP1_EmpEmailResponsavelRUT;
         this.AV27EmpRazSocial = aP2_EmpRazSocial;
         this.AV47ultimoNuevosRecibidosDate = aP3_ultimoNuevosRecibidosDate;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Same inputs as execute, but the run is handed to SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EmpEmailResponsavelRUT ,
                                 string aP2_EmpRazSocial ,
                                 DateTime aP3_ultimoNuevosRecibidosDate )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV15EmpEmailResponsavelRUT = aP1_EmpEmailResponsavelRUT;
         this.AV27EmpRazSocial = aP2_EmpRazSocial;
         this.AV47ultimoNuevosRecibidosDate = aP3_ultimoNuevosRecibidosDate;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // pnuc140 fills the current date through an out parameter. ResetTime drops the time of
         // day, so all later comparisons are by calendar day.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV51DataAtual ) ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV51DataAtual = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
         // Applies only when the last report is older than yesterday. For example, with today the
         // 10th and the last report on the 5th, the check 5 < 9 passes.
         if ( DateTimeUtil.ResetTime( AV47ultimoNuevosRecibidosDate ) < DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV51DataAtual, -1)) )
         {
            // Gap of at most a week: every day from the last report date through yesterday is
            // reported. With the 5th and a current date of the 10th, the loop runs for the 5th,
            // 6th, 7th, 8th and 9th, which is five calls.
            if ( DateTimeUtil.ResetTime( AV47ultimoNuevosRecibidosDate ) >= DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV51DataAtual, -7)) )
            {
               AV48informeDate = AV47ultimoNuevosRecibidosDate;
               // The comparison is inclusive, so yesterday is the last day processed.
               while ( DateTimeUtil.ResetTime( AV48informeDate ) <= DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV51DataAtual, -1)) )
               {
                  S111( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV48informeDate = DateTimeUtil.DAdd( AV48informeDate, 1);
               }
            }
            else
            {
               // Last report more than seven days back: earlier days are skipped, and only
               // yesterday is reported.
               AV48informeDate = DateTimeUtil.DAdd( AV51DataAtual, -1);
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         else if ( DateTimeUtil.ResetTime( AV47ultimoNuevosRecibidosDate ) == DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV51DataAtual, -1)) )
         {
            // The last report date is exactly yesterday, so that single day is reported. A last
            // date of today or later falls through with no report.
            AV48informeDate = AV47ultimoNuevosRecibidosDate;
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Reached on every path, so the TNUC007RUTInformes update is committed.
         cleanup();
      }

      /// <summary>
      /// Processes the single day held in informeDate. The date update in S131 runs even when the
      /// day had no CFEs.
      /// </summary>
      protected void S111( )
      {
         /* 'ENVIAINFORMEULTIMOSCFESRECEBIDOS' Routine */
         returnInSub = false;
         // Returns that day's received CFEs and their count. The count decides whether an e-mail
         // is built.
         new pnuc585(context ).execute(  AV9EmpRuc,  AV48informeDate, out  AV19SDTCFERecebido, out  AV20quantidadeCFEsRecebidos) ;
         if ( ! ( 0 == AV20quantidadeCFEsRecebidos ) )
         {
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Report type 1 selects which TNUC007RUTInformes row S131 updates.
         AV35TipoInforme = 1;
         S131( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the e-mail content for the current day and queues it.
      /// </summary>
      protected void S121( )
      {
         /* 'INSEREPEDEMAIL' Routine */
         returnInSub = false;
         // Set to true before the call, so the flag reads as an error unless pnuc586 clears it.
         AV22isErroMontaEmail = true;
         new pnuc586(context ).execute(  AV9EmpRuc,  AV27EmpRazSocial,  AV48informeDate,  AV20quantidadeCFEsRecebidos,  AV19SDTCFERecebido, out  AV24titulo, out  AV23SDTDadosEmail, out  AV22isErroMontaEmail, out  AV12ErrorDsc) ;
         AV31SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
         AV31SDTTituloEDadosEmail.gxTpr_Titulo = AV24titulo;
         AV31SDTTituloEDadosEmail.gxTpr_Email = AV15EmpEmailResponsavelRUT;
         AV31SDTTituloEDadosEmail.gxTpr_Sdtdadosemail = AV23SDTDadosEmail;
         // Serializes the title, the recipient and the data items to JSON. That text becomes the
         // message body saved in S141.
         AV36FilTxtEmail = ((GxUserType)AV31SDTTituloEDadosEmail).ToJSonString(false, true);
         // Task type 13 is passed unchanged to pnuc076.
         AV43FilTipoTarefa = 13;
         S141 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Queues the JSON message through pnuc076. The CFE-specific arguments are blanked to empty
      /// strings and zeros because this task is not tied to one CFE.
      /// </summary>
      protected void S141( )
      {
         /* 'SALVA_MENSAGEM' Routine */
         returnInSub = false;
         AV37EmptyFilRucEmisor = "";
         AV34EmptyCFETipo = 0;
         AV38EmptyCFESerie = "";
         AV39EmptyCFENumero = 0;
         AV40EmptyFilIdLote = 0;
         AV45Empty_EmailEnvio = "";
         AV41Empty_ArquivoExportacao = "";
         AV42Empty_TipoExportacao = 0;
         new pnuc076(context ).execute(  0,  AV9EmpRuc,  AV37EmptyFilRucEmisor,  AV39EmptyCFENumero,  AV38EmptyCFESerie,  AV34EmptyCFETipo,  AV43FilTipoTarefa,  AV36FilTxtEmail,  AV40EmptyFilIdLote,  AV44UsrCodigo,  0,  AV45Empty_EmailEnvio,  AV41Empty_ArquivoExportacao,  AV42Empty_TipoExportacao) ;
      }

      /// <summary>
      /// Updates the last report date for this RUT and report type. It updates only a row that
      /// already exists, and inserts nothing when none matches.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZAINFORMEDATAULTIMO' Routine */
         returnInSub = false;
         /* Using cursor P019T2 */
         pr_default.execute(0, new Object[] {AV9EmpRuc, AV35TipoInforme});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2000EmpInfTipo = P019T2_A2000EmpInfTipo[0];
            A156EmpRuc = P019T2_A156EmpRuc[0];
            A2002EmpInfDatUltimo = P019T2_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = P019T2_n2002EmpInfDatUltimo[0];
            // Stores the current date rather than informeDate. Repeated calls inside the loop
            // therefore write the same value, and the next run starts from today.
            A2002EmpInfDatUltimo = AV51DataAtual;
            // Clears the null indicator so that the nullable parameter is sent as a real date and
            // not as NULL.
            n2002EmpInfDatUltimo = false;
            /* Using cursor P019T3 */
            pr_default.execute(1, new Object[] {n2002EmpInfDatUltimo, A2002EmpInfDatUltimo, A156EmpRuc, A2000EmpInfTipo});
            pr_default.close(1);
            // Marks cached TNUC007RUTInformes query results as stale.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes") ;
            // The SELECT returns at most one row (TOP 1), and the loop stops after it.
            if (true) break;
            /* Exiting cursor loop explicitly */
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Commits, closes cursors, and closes connections only when this instance owns the context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc599",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and allocates the collections and result buffers before each
      /// run.
      /// </summary>
      public override void initialize( )
      {
         AV51DataAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV48informeDate = (DateTime)(DateTime.MinValue);
         AV19SDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "");
         AV24titulo = "";
         AV23SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV12ErrorDsc = "";
         AV31SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
         AV36FilTxtEmail = "";
         AV37EmptyFilRucEmisor = "";
         AV38EmptyCFESerie = "";
         AV45Empty_EmailEnvio = "";
         AV41Empty_ArquivoExportacao = "";
         P019T2_A2000EmpInfTipo = new short[1] ;
         P019T2_A156EmpRuc = new string[] {""} ;
         P019T2_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
         P019T2_n2002EmpInfDatUltimo = new bool[] {false} ;
         A156EmpRuc = "";
         A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
         // The buffer groups line up with cursor indexes. Only cursor 0 returns rows. Cursors 1
         // and 2 are updates with no buffers.
         pr_default = new DataStoreProvider(context, new pnuc599__default(),
            new Object[][] {
                new Object[] {
               P019T2_A2000EmpInfTipo, P019T2_A156EmpRuc, P019T2_A2002EmpInfDatUltimo, P019T2_n2002EmpInfDatUltimo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV35TipoInforme ;
      private short AV43FilTipoTarefa ;
      private short AV34EmptyCFETipo ;
      private short AV42Empty_TipoExportacao ;
      private short A2000EmpInfTipo ;
      private int AV39EmptyCFENumero ;
      private long AV20quantidadeCFEsRecebidos ;
      private long AV40EmptyFilIdLote ;
      private long AV44UsrCodigo ;
      private string AV9EmpRuc ;
      private string AV37EmptyFilRucEmisor ;
      private string A156EmpRuc ;
      private DateTime GXt_dtime1 ;
      private DateTime AV47ultimoNuevosRecibidosDate ;
      private DateTime AV51DataAtual ;
      private DateTime AV48informeDate ;
      private DateTime A2002EmpInfDatUltimo ;
      private bool returnInSub ;
      private bool AV22isErroMontaEmail ;
      private bool n2002EmpInfDatUltimo ;
      private string AV36FilTxtEmail ;
      private string AV15EmpEmailResponsavelRUT ;
      private string AV27EmpRazSocial ;
      private string AV24titulo ;
      private string AV12ErrorDsc ;
      private string AV38EmptyCFESerie ;
      private string AV45Empty_EmailEnvio ;
      private string AV41Empty_ArquivoExportacao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV19SDTCFERecebido ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV23SDTDadosEmail ;
      private SdtSDTTituloEDadosEmail AV31SDTTituloEDadosEmail ;
      private IDataStoreProvider pr_default ;
      private short[] P019T2_A2000EmpInfTipo ;
      private string[] P019T2_A156EmpRuc ;
      private DateTime[] P019T2_A2002EmpInfDatUltimo ;
      private bool[] P019T2_n2002EmpInfDatUltimo ;
   }

   public class pnuc599__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP019T2;
          prmP019T2 = new Object[] {
          new ParDef("@AV9EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV35TipoInforme",GXType.Int16,1,0)
          } ;
          Object[] prmP019T3;
          prmP019T3 = new Object[] {
          new ParDef("@EmpInfDatUltimo",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@EmpInfTipo",GXType.Int16,1,0)
          } ;
          Object[] prmP019T4;
          prmP019T4 = new Object[] {
          new ParDef("@EmpInfDatUltimo",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@EmpInfTipo",GXType.Int16,1,0)
          } ;
          // The RUT is fixed at NChar(12), and the SELECT holds UPDLOCK until cleanup commits.
          def= new CursorDef[] {
              new CursorDef("P019T2", "SELECT TOP 1 [EmpInfTipo], [EmpRuc], [EmpInfDatUltimo] FROM [TNUC007RUTInformes] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRuc and [EmpInfTipo] = @AV35TipoInforme ORDER BY [EmpRuc], [EmpInfTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019T2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P019T3", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019T3)
             ,new CursorDef("P019T4", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019T4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads type, RUT and date into slot 0. wasNull records whether the date column was
             // NULL, in the separate indicator array.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
