/*
 * Registers a consumption event for billing. aregistraconsumo reads a JSON configuration row and
 * stops with a log entry if billing is inactive. It fills the empty fields of the caller's
 * SdtSDTConsumo from defaults, that configuration, the client IP and the partner's BMSCore ids,
 * then serializes the record to JSON. The JSON goes to pubsub001 on a topic derived from the
 * item's external product id, and it is handed to pnuc076 when the id is present but the success
 * flag stays false. aregistraconsumo__default defines the two single-row SQL cursors run through
 * pr_default, and getuserip reads the client address from the current HTTP request.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.UI;
namespace GeneXus.Programs {
   public class aregistraconsumo : GXProcedure
   {
      public aregistraconsumo( )
      {
         // The standalone constructor creates its own context and loads the data stores. IsMain
         // set to true makes cleanup close those connections when the run ends.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public aregistraconsumo( IGxContext context )
      {
         // With a shared context, IsMain is false, so cleanup leaves the caller's connections
         // open.
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref SdtSDTConsumo aP0_SDTConsumo ,
                           string aP1_origem ,
                           out bool aP2_isGravou )
      {
         this.AV12SDTConsumo = aP0_SDTConsumo;
         this.AV21origem = aP1_origem;
         this.AV10isGravou = false ;
         // initialize must run before ExecutePrivate, because it allocates the one-element cursor
         // buffers and builds pr_default, which the cursors fill and read.
         initialize();
         ExecutePrivate();
         // The record is copied back because S111 and S121 fill in its empty fields. The caller
         // therefore sees the enriched record, even when nothing was published.
         aP0_SDTConsumo=this.AV12SDTConsumo;
         aP2_isGravou=this.AV10isGravou;
      }

      public bool executeUdp( ref SdtSDTConsumo aP0_SDTConsumo ,
                              string aP1_origem )
      {
         // Returns the same flag that execute sets: true only when publishing reports success.
         execute(ref aP0_SDTConsumo, aP1_origem, out aP2_isGravou);
         return AV10isGravou ;
      }

      public void executeSubmit( ref SdtSDTConsumo aP0_SDTConsumo ,
                                 string aP1_origem ,
                                 out bool aP2_isGravou )
      {
         this.AV12SDTConsumo = aP0_SDTConsumo;
         this.AV21origem = aP1_origem;
         this.AV10isGravou = false ;
         SubmitImpl();
         aP0_SDTConsumo=this.AV12SDTConsumo;
         aP2_isGravou=this.AV10isGravou;
      }

      /// <summary>
      /// Loads the billing configuration from the first row of GALRORIO, ordered by ParCodigo. The
      /// event is then validated and filled in from it, and published or queued. The configuration
      /// must be read before anything else, because every later step depends on it. If the table
      /// has no rows, AV19DadosBMSCore keeps its freshly constructed state, and the Ativo check
      /// decides whether processing stops.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV10isGravou = false ;
         /* Using cursor P01KA2 */
         pr_default.execute(0);
         // The loop ends when the status is 101, meaning no more rows. The break keeps only the
         // first row, matching the query's TOP 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2367ParDatosBMSCore = P01KA2_A2367ParDatosBMSCore[0];
            n2367ParDatosBMSCore = P01KA2_n2367ParDatosBMSCore[0];
            A224ParCodigo = P01KA2_A224ParCodigo[0];
            AV19DadosBMSCore.FromJSonString(A2367ParDatosBMSCore, null);
            break;
         }
         pr_default.close(0);
         // A false Ativo logs the message and ends the run, leaving the record untouched and
         // AV10isGravou false.
         if ( ! AV19DadosBMSCore.gxTpr_Ativo )
         {
            AV20ErrorDsc = "Bilhetagem BMSCore no esta activa";
            new plog001(context ).execute(  0, "",  0,  0, "",  0,  0,  13,  0,  AV20ErrorDsc,  AV23Pgmname,  3) ;
            cleanup();
            return  ;
         }
         AV12SDTConsumo.ToXml(false, true, "", "");
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // The JSON is built after S111 and S121, so it carries the defaults and partner ids they
         // filled in.
         AV8Dados = ((SdtSDTConsumo)AV12SDTConsumo).ToJSonString(false, true);
         // For example, an Itemprodutoidexterno of "ABC" gives the topic "consumo_ABC". The name
         // is built before the blank check, so a blank id would give just "consumo_", but that
         // topic is never used.
         AV13TopicName = "consumo_" + AV12SDTConsumo.gxTpr_Itemprodutoidexterno;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV12SDTConsumo.gxTpr_Itemprodutoidexterno))) )
         {
            // pubsub001 sets AV10isGravou and may overwrite AV20ErrorDsc; the later check reads
            // only the flag.
            new pubsub001(context).execute(  AV13TopicName,  AV8Dados, out  AV10isGravou, out  AV20ErrorDsc);
         }
         else
         {
            AV20ErrorDsc = "ItemProdutoIdExterno vazio. Origem = " + StringUtil.Trim( AV21origem);
            new plog001(context ).execute(  0, "",  0,  0, "",  0,  0,  13,  999,  AV20ErrorDsc,  AV23Pgmname,  3) ;
         }
         // The blank-id case is excluded here, so a record without Itemprodutoidexterno is only
         // logged and never handed on.
         if ( ! AV10isGravou && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV12SDTConsumo.gxTpr_Itemprodutoidexterno))) )
         {
            AV16Empty_ArquivoExportacao = "";
            AV17Empty_TipoExportacao = 0;
            AV18Empty_CFETipo = 0;
            // The payload goes to pnuc076 together with the constant 16 and empty or zero values
            // for the other arguments, including the three AV..Empty variables set just above.
            new pnuc076(context ).execute(  0, "",  "",  0,  "",  AV18Empty_CFETipo,  16,  AV8Dados,  0,  0,  0,  "",  AV16Empty_ArquivoExportacao,  AV17Empty_TipoExportacao) ;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'GRAVA' Routine */
         returnInSub = false;
         // Each default below is applied only when the caller left the field at its empty value
         // (zero, blank after RTrim, or DateTime.MinValue), so values the caller supplied are
         // kept.
         if ( (0==AV12SDTConsumo.gxTpr_Organizacaoid) )
         {
            AV12SDTConsumo.gxTpr_Organizacaoid = (long)(AV19DadosBMSCore.gxTpr_Organizacaoid);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTConsumo.gxTpr_Produtoidexterno)) )
         {
            AV12SDTConsumo.gxTpr_Produtoidexterno = AV19DadosBMSCore.gxTpr_Produtoidexterno;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTConsumo.gxTpr_Pais)) )
         {
            AV12SDTConsumo.gxTpr_Pais = "UY";
         }
         AV15Now = DateTimeUtil.Now( context);
         // A missing timestamp becomes the current time converted to UTC through the context. A
         // caller's timestamp is kept as given, with no conversion.
         if ( DateTime.MinValue == AV12SDTConsumo.gxTpr_Datahora )
         {
            AV12SDTConsumo.gxTpr_Datahora = DateTimeUtil.toUniversalTime( AV15Now, context);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTConsumo.gxTpr_Enderecoip)) )
         {
            GXt_char1 = "";
            // Outside an HTTP request getuserip returns an empty string, so Enderecoip can stay
            // empty after this step.
            new getuserip(context ).execute( out  GXt_char1) ;
            AV12SDTConsumo.gxTpr_Enderecoip = GXt_char1;
         }
         S121 ();
         if (returnInSub) return;
      }

      protected void S121( )
      {
         returnInSub = false;
         /* Using cursor P01KA3 */
         pr_default.execute(1, new Object[] {AV12SDTConsumo.gxTpr_Chaveparceiro});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1575SocClaveSocio = P01KA3_A1575SocClaveSocio[0];
            A2364SocClienteIdBmsCore = P01KA3_A2364SocClienteIdBmsCore[0];
            A2365SocContaFaturamentoIdBmsCore = P01KA3_A2365SocContaFaturamentoIdBmsCore[0];
            A1574SocSequencial = P01KA3_A1574SocSequencial[0];
            // A matching partner overwrites Clienteid and Contafaturamentoid even if the caller
            // set them. With no match, both keep the values the caller passed in.
            AV12SDTConsumo.gxTpr_Clienteid = A2364SocClienteIdBmsCore;
            AV12SDTConsumo.gxTpr_Contafaturamentoid = (long)(A2365SocContaFaturamentoIdBmsCore);
            break;
         }
         pr_default.close(1);
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections close only for a standalone run, so a procedure called with a shared
         // context does not close its caller's connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each buffer is a one-element array that getResults writes the current row into. The
         // order of the arrays in the DataStoreProvider argument must match the column order in
         // getResults.
         P01KA2_A2367ParDatosBMSCore = new string[] {""} ;
         P01KA2_n2367ParDatosBMSCore = new bool[] {false} ;
         P01KA2_A224ParCodigo = new long[1] ;
         A2367ParDatosBMSCore = "";
         AV19DadosBMSCore = new SdtDadosBMSCore(context);
         AV20ErrorDsc = "";
         AV23Pgmname = "";
         AV8Dados = "";
         AV13TopicName = "";
         AV16Empty_ArquivoExportacao = "";
         AV15Now = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         P01KA3_A1575SocClaveSocio = new string[] {""} ;
         P01KA3_A2364SocClienteIdBmsCore = new long[1] ;
         P01KA3_A2365SocContaFaturamentoIdBmsCore = new long[1] ;
         P01KA3_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         pr_default = new DataStoreProvider(context, new aregistraconsumo__default(),
            new Object[][] {
                new Object[] {
               P01KA2_A2367ParDatosBMSCore, P01KA2_n2367ParDatosBMSCore, P01KA2_A224ParCodigo
               }
               , new Object[] {
               P01KA3_A1575SocClaveSocio, P01KA3_A2364SocClienteIdBmsCore, P01KA3_A2365SocContaFaturamentoIdBmsCore, P01KA3_A1574SocSequencial
               }
            }
         );
         AV23Pgmname = "ARegistraConsumo";
         /* GeneXus formulas. */
         AV23Pgmname = "ARegistraConsumo";
      }

      private short AV17Empty_TipoExportacao ;
      private short AV18Empty_CFETipo ;
      private long A224ParCodigo ;
      private long A2364SocClienteIdBmsCore ;
      private long A2365SocContaFaturamentoIdBmsCore ;
      private long A1574SocSequencial ;
      private string AV23Pgmname ;
      private string GXt_char1 ;
      private DateTime AV15Now ;
      private bool AV10isGravou ;
      private bool n2367ParDatosBMSCore ;
      private bool returnInSub ;
      private string A2367ParDatosBMSCore ;
      private string AV8Dados ;
      private string AV21origem ;
      private string AV20ErrorDsc ;
      private string AV13TopicName ;
      private string AV16Empty_ArquivoExportacao ;
      private string A1575SocClaveSocio ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the caller's record for the whole run. S111 and S121 modify it in place, and execute
      /// copies it back afterwards.
      /// </summary>
      private SdtSDTConsumo AV12SDTConsumo ;
      private SdtSDTConsumo aP0_SDTConsumo ;
      private IDataStoreProvider pr_default ;
      private string[] P01KA2_A2367ParDatosBMSCore ;
      private bool[] P01KA2_n2367ParDatosBMSCore ;
      private long[] P01KA2_A224ParCodigo ;
      /// <summary>
      /// Holds the billing configuration parsed from the JSON in GALRORIO. It supplies Ativo, plus
      /// the default Organizacaoid and Produtoidexterno.
      /// </summary>
      private SdtDadosBMSCore AV19DadosBMSCore ;
      private string[] P01KA3_A1575SocClaveSocio ;
      private long[] P01KA3_A2364SocClienteIdBmsCore ;
      private long[] P01KA3_A2365SocContaFaturamentoIdBmsCore ;
      private long[] P01KA3_A1574SocSequencial ;
      private bool aP2_isGravou ;
   }

   public class aregistraconsumo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built once into the static def array. Cursor index 0 is P01KA2 and
         // index 1 is P01KA3, matching the numbers passed to pr_default.execute.
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Because def is static, every instance shares the definitions after the first call builds
       // them.
       if ( def == null )
       {
          Object[] prmP01KA2;
          prmP01KA2 = new Object[] {
          } ;
          Object[] prmP01KA3;
          prmP01KA3 = new Object[] {
          new ParDef("@AV12SDTConsumo__Chaveparceiro",GXType.NChar,40,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P01KA2", "SELECT TOP 1 [ParDatosBMSCore], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KA2, 1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P01KA3", "SELECT TOP 1 [SocClaveSocio], [SocClienteIdBmsCore], [SocContaFaturamentoIdBmsCore], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV12SDTConsumo__Chaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KA3, 1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads the configuration JSON as a long varchar along with its null flag,
             // then ParCodigo, in that order into the buffers.
             case 0 :
             ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((long[]) buf[2])[0] = rslt.getLong(2);
             break;
             // Cursor 1 fills the four buffers in the order SocClaveSocio, client id, billing
             // account id, SocSequencial, matching the SELECT list.
             case 1 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             ((long[]) buf[2])[0] = rslt.getLong(3);
             ((long[]) buf[3])[0] = rslt.getLong(4);
             break;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

 }

 public class getuserip : GXProcedure
 {
    public getuserip( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Blank", false);
    }

    public getuserip( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void execute( out string aP0_RequestIp )
    {
       this.AV8RequestIp = "" ;
       initialize();
       ExecutePrivate();
       aP0_RequestIp=this.AV8RequestIp;
    }

    public string executeUdp( )
    {
       execute(out aP0_RequestIp);
       return AV8RequestIp ;
    }

    public void executeSubmit( out string aP0_RequestIp )
    {
       this.AV8RequestIp = "" ;
       SubmitImpl();
       aP0_RequestIp=this.AV8RequestIp;
    }

    protected override void ExecutePrivate( )
    {
       try
       {
          System.Web.HttpRequest Request = System.Web.HttpContext.Current.Request;
          // The ?? chain falls through only on null. A header that is present but empty is
          // returned as it is, and a multi-valued X-Forwarded-For is returned as its whole string.
          // "ip-not-found" is used only when all four sources are null.
          AV8RequestIp = Request.ServerVariables.Get("HTTP_X_CLUSTER_CLIENT_IP") ?? Request.ServerVariables.Get("HTTP_X_FORWARDED_FOR") ?? Request.ServerVariables.Get("REMOTE_ADDR") ?? Request.UserHostAddress ?? "ip-not-found";
         }
         catch ( Exception )
         {
            // Any failure, such as HttpContext.Current being null outside a web request, yields an
            // empty string rather than an exception.
            AV8RequestIp = "";
         }
         cleanup();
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
         AV8RequestIp = "";
      }

      private string AV8RequestIp ;
      private string aP0_RequestIp ;
   }


}
