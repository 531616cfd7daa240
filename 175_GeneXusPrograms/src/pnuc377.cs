/*
 * Checks whether a proposed new password would produce the same stored string the user already
 * has, and sets the error flag when it does. The user code is read from the web session entry
 * keyed "UC-" plus the GUID. The user's stored password and salt are then read without locking,
 * and the new password and that salt are passed to pnuc408. The string pnuc408 returns is compared
 * with the stored one: equal gives isErro true, different gives false. Nothing is written, and
 * cleanup does not commit.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Server.WebSocket;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Description;
using GeneXus.XML;
using GeneXus.Mail;
using System.Security;
namespace GeneXus.Programs {
   public class pnuc377 : GXProcedure
   {
      public pnuc377( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank") ;
      }

      public pnuc377( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. initialize must run before executePrivate because it creates the
      /// session handle and the single read cursor.
      /// </summary>
      public void execute( Guid aP0_GUID ,
                           String aP1_pNovaSenha ,
                           out bool aP2_isErro )
      {
         this.AV8GUID = aP0_GUID;
         this.AV14pNovaSenha = aP1_pNovaSenha;
         this.AV10isErro = false ;
         initialize();
         executePrivate();
         aP2_isErro=this.AV10isErro;
      }

      /// <summary>
      /// Returns the same flag that execute writes to its out argument, for callers that want it as
      /// a value.
      /// </summary>
      public bool executeUdp( Guid aP0_GUID ,
                              String aP1_pNovaSenha )
      {
         execute(aP0_GUID, aP1_pNovaSenha, out aP2_isErro);
         return AV10isErro ;
      }

      public void executeSubmit( Guid aP0_GUID ,
                                 String aP1_pNovaSenha ,
                                 out bool aP2_isErro )
      {
         pnuc377 objpnuc377;
         // The queued work uses a separate instance with its own context, configured from this
         // one.
         objpnuc377 = new pnuc377();
         objpnuc377.AV8GUID = aP0_GUID;
         objpnuc377.AV14pNovaSenha = aP1_pNovaSenha;
         objpnuc377.AV10isErro = false ;
         objpnuc377.context.SetSubmitInitialConfig(context);
         objpnuc377.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc377);
         // This value is copied from this instance before the queued work runs, so it does not
         // reflect the background comparison.
         aP2_isErro=this.AV10isErro;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc377)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are logged to the event log and then thrown again.
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.54.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The session value is parsed with "." as the decimal separator and then cast to long.
         AV11usrCodigo = (long)(NumberUtil.Val( AV12WebSession.Get("UC-"+AV8GUID.ToString()), "."));
         /* Using cursor P00XD2 */
         pr_default.execute(0, new Object[] {AV11usrCodigo});
         // Cursor 0 reads TOP 1 WITH (NOLOCK), so it takes no lock and may see uncommitted data;
         // the break limits processing to one row. If no row is found, AV13UsrSenha and AV16Sal
         // keep the values set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = P00XD2_A491UsrCodigo[0];
            A25UsrSenha = P00XD2_A25UsrSenha[0];
            A1711UsrSal = P00XD2_A1711UsrSal[0];
            n1711UsrSal = P00XD2_n1711UsrSal[0];
            AV13UsrSenha = A25UsrSenha;
            AV16Sal = A1711UsrSal;
            if (true) break;
         }
         pr_default.close(0);
         GXt_char1 = AV15NovaSenhaCriptografada;
         GXt_guid2 = AV16Sal;
         // The salt is passed by reference, so AV16Sal takes whatever pnuc408 leaves in it. The
         // returned string is only compared, never stored.
         new pnuc408(context ).execute(  AV14pNovaSenha, ref  GXt_guid2, out  GXt_char1) ;
         AV16Sal = GXt_guid2;
         AV15NovaSenhaCriptografada = GXt_char1;
         // When pnuc408's result equals the stored string, isErro becomes true; any difference
         // gives false.
         if ( StringUtil.StrCmp(AV15NovaSenhaCriptografada, AV13UsrSenha) == 0 )
         {
            AV10isErro = true;
         }
         else
         {
            AV10isErro = false;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // There is no CommitDataStores call here, since this procedure only reads.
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
         AV12WebSession = context.GetSession();
         scmdbuf = "";
         P00XD2_A491UsrCodigo = new long[1] ;
         P00XD2_A25UsrSenha = new String[] {""} ;
         P00XD2_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P00XD2_n1711UsrSal = new bool[] {false} ;
         A25UsrSenha = "";
         A1711UsrSal = Guid.Empty;
         AV13UsrSenha = "";
         AV16Sal = Guid.Empty;
         AV15NovaSenhaCriptografada = "";
         GXt_char1 = "";
         GXt_guid2 = Guid.Empty;
         // Only cursor 0 exists, so a single buffer array is registered, in the order that
         // getResults case 0 fills it.
         pr_default = new DataStoreProvider(context, new pnuc377__default(),
            new Object[][] {
                new Object[] {
               P00XD2_A491UsrCodigo, P00XD2_A25UsrSenha, P00XD2_A1711UsrSal, P00XD2_n1711UsrSal
               }
            }
         );
         context.Gx_err = 0;
      }

      private bool AV10isErro ;
      private bool n1711UsrSal ;
      private String AV14pNovaSenha ;
      private String scmdbuf ;
      private String A25UsrSenha ;
      private String AV13UsrSenha ;
      private String AV15NovaSenhaCriptografada ;
      private String GXt_char1 ;
      private long AV11usrCodigo ;
      private long A491UsrCodigo ;
      private IGxSession AV12WebSession ;
      private IDataStoreProvider pr_default ;
      private long[] P00XD2_A491UsrCodigo ;
      private String[] P00XD2_A25UsrSenha ;
      private Guid[] P00XD2_A1711UsrSal ;
      private bool[] P00XD2_n1711UsrSal ;
      private Guid AV8GUID ;
      private Guid A1711UsrSal ;
      private Guid AV16Sal ;
      private Guid GXt_guid2 ;
      private IGxDataStore dsDefault ;
      private bool aP2_isErro ;
   }

   /// <summary>
   /// Provides the single read cursor used by pnuc377 and maps its parameter and result columns.
   /// </summary>
   public class pnuc377__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// This array is static, so it is built once on the first getCursors call and shared by all
    /// instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00XD2;
           prmP00XD2 = new Object[] {
           new Object[] {"@AV11usrCodigo",SqlDbType.Decimal,10,0}
           };
           def= new CursorDef[] {
               new CursorDef("P00XD2", "SELECT TOP 1 [UsrCodigo], [UsrSenha], [UsrSal] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV11usrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XD2,1, GxCacheFrequency.OFF ,false,true )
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
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((String[]) buf[1])[0] = rslt.getVarchar(2);
                 ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                 ((bool[]) buf[3])[0] = rslt.wasNull(3);
                 break;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 // Binds the user code as the only parameter, @AV11usrCodigo.
                 stmt.SetParameter(1, (long)parms[0]);
                 break;
        }
     }

  }

}
