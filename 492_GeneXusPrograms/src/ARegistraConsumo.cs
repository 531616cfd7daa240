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
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public aregistraconsumo( IGxContext context )
      {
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
         initialize();
         ExecutePrivate();
         aP0_SDTConsumo=this.AV12SDTConsumo;
         aP2_isGravou=this.AV10isGravou;
      }

      /// <summary>
      /// This is a function-style wrapper around execute. It returns the same flag that execute
      /// writes to its out parameter.
      /// </summary>
      public bool executeUdp( ref SdtSDTConsumo aP0_SDTConsumo ,
                              string aP1_origem )
      {
         execute(ref aP0_SDTConsumo, aP1_origem, out aP2_isGravou);
         return AV10isGravou ;
      }

      /// <summary>
      /// Runs the procedure through SubmitImpl instead of calling ExecutePrivate directly. The
      /// values written back come from the fields at the moment SubmitImpl returns.
      /// </summary>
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
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2367ParDatosBMSCore = P01KA2_A2367ParDatosBMSCore[0];
            n2367ParDatosBMSCore = P01KA2_n2367ParDatosBMSCore[0];
            A224ParCodigo = P01KA2_A224ParCodigo[0];
            AV19DadosBMSCore.FromJSonString(A2367ParDatosBMSCore, null);
            break;
         }
         pr_default.close(0);
         // When the integration is inactive, the event is logged and dropped. AV10isGravou stays
         // false and nothing is queued, so callers cannot tell this case apart from a failed
         // publish.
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
         // The JSON is serialized only after S111 has filled the defaults. Moving this line above
         // S111 would publish the event without organization, country, timestamp, IP and the
         // customer ids.
         AV8Dados = ((SdtSDTConsumo)AV12SDTConsumo).ToJSonString(false, true);
         // The topic is built per product. For example, an Itemprodutoidexterno of "ABC" gives the
         // topic "consumo_ABC". This happens before the empty check, so an empty id yields just
         // "consumo_", which is never used.
         AV13TopicName = "consumo_" + AV12SDTConsumo.gxTpr_Itemprodutoidexterno;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV12SDTConsumo.gxTpr_Itemprodutoidexterno))) )
         {
            new pubsub001(context).execute(  AV13TopicName,  AV8Dados, out  AV10isGravou, out  AV20ErrorDsc);
         }
         else
         {
            AV20ErrorDsc = "ItemProdutoIdExterno vazio. Origem = " + StringUtil.Trim( AV21origem);
            new plog001(context ).execute(  0, "",  0,  0, "",  0,  0,  13,  999,  AV20ErrorDsc,  AV23Pgmname,  3) ;
         }
         // The event is queued for export only when publishing failed and the external item id is
         // present. An empty id was already logged above and is neither published nor queued.
         if ( ! AV10isGravou && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV12SDTConsumo.gxTpr_Itemprodutoidexterno))) )
         {
            AV16Empty_ArquivoExportacao = "";
            AV17Empty_TipoExportacao = 0;
            AV18Empty_CFETipo = 0;
            new pnuc076(context ).execute(  0, "",  "",  0,  "",  AV18Empty_CFETipo,  16,  AV8Dados,  0,  0,  0,  "",  AV16Empty_ArquivoExportacao,  AV17Empty_TipoExportacao) ;
         }
         cleanup();
      }

      /// <summary>
      /// Fills only the fields the caller left empty. Values the caller supplied always win over
      /// configuration and lookups. "Empty" means zero for ids, blank after right-trim for strings,
      /// and DateTime.MinValue for the timestamp.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVA' Routine */
         returnInSub = false;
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
         // The timestamp defaults to the context's current time converted to universal time.
         // AV15Now is read on every call, even when Datahora is already set.
         AV15Now = DateTimeUtil.Now( context);
         if ( DateTime.MinValue == AV12SDTConsumo.gxTpr_Datahora )
         {
            AV12SDTConsumo.gxTpr_Datahora = DateTimeUtil.toUniversalTime( AV15Now, context);
         }
         // The client IP comes from the current HTTP request. Outside a request, getuserip returns
         // an empty string.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTConsumo.gxTpr_Enderecoip)) )
         {
            GXt_char1 = "";
            new getuserip(context ).execute( out  GXt_char1) ;
            AV12SDTConsumo.gxTpr_Enderecoip = GXt_char1;
         }
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Looks up the customer and billing account by the partner key. This takes the first TNUC035
      /// row with the lowest SocSequencial. When there is no match, Clienteid and
      /// Contafaturamentoid are left unchanged and the event still proceeds.
      /// </summary>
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
            AV12SDTConsumo.gxTpr_Clienteid = A2364SocClienteIdBmsCore;
            // SocContaFaturamentoIdBmsCore is already a long here, so the cast does not change its
            // value.
            AV12SDTConsumo.gxTpr_Contafaturamentoid = (long)(A2365SocContaFaturamentoIdBmsCore);
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// The connections are closed only when this procedure created its own context. Called
      /// procedures share the caller's context, and the caller owns those connections.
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
      private SdtSDTConsumo AV12SDTConsumo ;
      private SdtSDTConsumo aP0_SDTConsumo ;
      private IDataStoreProvider pr_default ;
      private string[] P01KA2_A2367ParDatosBMSCore ;
      private bool[] P01KA2_n2367ParDatosBMSCore ;
      private long[] P01KA2_A224ParCodigo ;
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
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01KA2;
          prmP01KA2 = new Object[] {
          } ;
          Object[] prmP01KA3;
          prmP01KA3 = new Object[] {
          new ParDef("@AV12SDTConsumo__Chaveparceiro",GXType.NChar,40,0)
          } ;
          // Both lookups use TOP 1 with NOLOCK, so they can read uncommitted rows. Each loop in
          // the caller also breaks after the first row.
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
             case 0 :
             ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((long[]) buf[2])[0] = rslt.getLong(2);
             break;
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
          // Forwarded-client headers are tried first, then the socket address. The literal
          // "ip-not-found" is used only when every source returns null. Any exception, such as
          // running without an HttpContext, gives an empty string instead.
          AV8RequestIp = Request.ServerVariables.Get("HTTP_X_CLUSTER_CLIENT_IP") ?? Request.ServerVariables.Get("HTTP_X_FORWARDED_FOR") ?? Request.ServerVariables.Get("REMOTE_ADDR") ?? Request.UserHostAddress ?? "ip-not-found";
         }
         catch ( Exception )
         {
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

   public class pnuc140 : GXProcedure
   {
      public pnuc140( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV8Now;
      }

      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV8Now ;
      }

      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      /// <summary>
      /// Gets the current time through pnuc197.gxep_get. If that call does not set its output, the
      /// result stays DateTime.MinValue.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV8Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = AV8Now;
         new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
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
         AV8Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_Now ;
   }

   public class pnuc196 : GXProcedure
   {
      public pnuc196( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc196( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP1_Now=this.AV9Now;
      }

      public DateTime executeUdp( string aP0_FusoHorario )
      {
         execute(aP0_FusoHorario, out aP1_Now);
         return AV9Now ;
      }

      public void executeSubmit( string aP0_FusoHorario ,
                                 out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         SubmitImpl();
         aP1_Now=this.AV9Now;
      }

      /// <summary>
      /// Returns the current time, shifted by the given offset when one is given. With an offset,
      /// the time starts from UTC. With a blank offset, it is the server's local time.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Only the first three characters are parsed as whole hours, so any minutes in the
               // offset are ignored. For example, "-03:00" gives -3 and an hour shift of -10800
               // seconds. "+05:30" gives +5, so the extra half hour is lost.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( ! ( 0 == AV10HorasFuso ) )
               {
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Round-trips the value through a text date format with a 12-character time and 3
         // fractional digits. This trims the DateTime to that formatted precision.
         AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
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
         AV9Now = (DateTime)(DateTime.MinValue);
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
      private DateTime aP1_Now ;
   }

   public class pnuc197 : GXProcedure
   {
      public pnuc197( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc197( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// The time comes from pnuc453. ExecutePrivate calls cleanup, and this method calls cleanup
      /// again afterwards, so cleanup runs twice per call.
      /// </summary>
      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         GXt_dtime1 = AV16Now;
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      public void gxep_remove( )
      {
         initialize();
         new pnuc454(context ).execute( ) ;
         ExecutePrivate();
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
         AV16Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

   public class pnuc019 : GXProcedure
   {
      public pnuc019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UnsTabela ,
                           out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         initialize();
         ExecutePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      public long executeUdp( string aP0_UnsTabela )
      {
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      public void executeSubmit( string aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         SubmitImpl();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      /// <summary>
      /// Returns the next number for table key A251UnsTabela. It reads the counter row under
      /// UPDLOCK, increments it and writes it back. When no row exists, it inserts one starting at
      /// 1. For example, a stored 41 is updated to 42 and 42 is returned.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV10GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            AV10GXLvl3 = 1;
            // The new value is written back before the result is returned. The UPDLOCK taken on
            // the read keeps concurrent callers from getting the same number until the commit in
            // cleanup.
            AV9UnsCodigo = (long)(A252UnsCodigo+1);
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            break;
         }
         pr_default.close(0);
         // AV10GXLvl3 stays 0 only when the counter row was not found.
         if ( AV10GXLvl3 == 0 )
         {
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            // Status 1 after the insert sets Gx_err and the no-update message. AV9UnsCodigo is set
            // to 1 in either case.
            if (pr_default.getStatus(2) == 1)
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV9UnsCodigo = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the counter update or insert. Until this commit, the row lock taken by P001B2
         // is held.
         context.CommitDataStores( "pnuc019",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P001B2_A251UnsTabela = new string[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc019__default(),
            new Object[][] {
                new Object[] {
               P001B2_A251UnsTabela, P001B2_A252UnsCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV10GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private string Gx_emsg ;
      private string A251UnsTabela ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

   public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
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

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          } ;
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new ParDef("@UnsCodigo",GXType.Int64,18,0) ,
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          } ;
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0) ,
          new ParDef("@UnsCodigo",GXType.Int64,18,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
             ,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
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
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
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

}
