/*
 * Looks up the OAuth client ID and secret stored for a company identifier and provider type in
 * table TAUTH002, and builds the redirect URL for the flow. ExecutePrivate reads at most one
 * matching row and copies its client ID and secret to the outputs. It then forms the URL from the
 * current request's base URL plus the link to page pelnora156.aspx and forces it to https. When no
 * row matches, the ID and secret stay empty, but the URL is still built. pnuc533__default defines
 * the single read-only query.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.XMLSerializable;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc533 : GXProcedure
   {
      public pnuc533( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // The Logs and Default data stores are looked up after the context has its stores loaded.
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup will not close its connections.
      /// </summary>
      public pnuc533( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_AuthIDTpProvedorOAuth ,
                           string aP1_EmpRuc ,
                           out string aP2_OAuthClientID ,
                           out string aP3_OAuthClientSecret ,
                           out string aP4_URLRedirect )
      {
         this.AV13AuthIDTpProvedorOAuth = aP0_AuthIDTpProvedorOAuth;
         this.AV14EmpRuc = aP1_EmpRuc;
         this.AV8OAuthClientID = "" ;
         this.AV9OAuthClientSecret = "" ;
         this.AV10URLRedirect = "" ;
         initialize();
         ExecutePrivate();
         aP2_OAuthClientID=this.AV8OAuthClientID;
         aP3_OAuthClientSecret=this.AV9OAuthClientSecret;
         aP4_URLRedirect=this.AV10URLRedirect;
      }

      /// <summary>
      /// Returns the redirect URL; the ID and secret come through out arguments.
      /// </summary>
      public string executeUdp( short aP0_AuthIDTpProvedorOAuth ,
                                string aP1_EmpRuc ,
                                out string aP2_OAuthClientID ,
                                out string aP3_OAuthClientSecret )
      {
         execute(aP0_AuthIDTpProvedorOAuth, aP1_EmpRuc, out aP2_OAuthClientID, out aP3_OAuthClientSecret, out aP4_URLRedirect);
         return AV10URLRedirect ;
      }

      /// <summary>
      /// Runs through SubmitImpl; outputs are copied from the fields right after it returns.
      /// </summary>
      public void executeSubmit( short aP0_AuthIDTpProvedorOAuth ,
                                 string aP1_EmpRuc ,
                                 out string aP2_OAuthClientID ,
                                 out string aP3_OAuthClientSecret ,
                                 out string aP4_URLRedirect )
      {
         this.AV13AuthIDTpProvedorOAuth = aP0_AuthIDTpProvedorOAuth;
         this.AV14EmpRuc = aP1_EmpRuc;
         this.AV8OAuthClientID = "" ;
         this.AV9OAuthClientSecret = "" ;
         this.AV10URLRedirect = "" ;
         SubmitImpl();
         aP2_OAuthClientID=this.AV8OAuthClientID;
         aP3_OAuthClientSecret=this.AV9OAuthClientSecret;
         aP4_URLRedirect=this.AV10URLRedirect;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01732 */
         pr_default.execute(0, new Object[] {AV14EmpRuc, AV13AuthIDTpProvedorOAuth});
         // Status 101 means no row; the break below stops after the first row, matching the
         // query's TOP 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // All row columns are copied to attributes, but only the client ID and secret reach
            // the outputs.
            A156EmpRuc = P01732_A156EmpRuc[0] ;
            n156EmpRuc = P01732_n156EmpRuc[0] ;
            A2265AuthIDTpProvedorOAuth = P01732_A2265AuthIDTpProvedorOAuth[0] ;
            n2265AuthIDTpProvedorOAuth = P01732_n2265AuthIDTpProvedorOAuth[0] ;
            A1935AuthIDClient = P01732_A1935AuthIDClient[0] ;
            A1936AuthIDSecret = P01732_A1936AuthIDSecret[0] ;
            A1961AuthIDCodigo = P01732_A1961AuthIDCodigo[0] ;
            AV8OAuthClientID = A1935AuthIDClient;
            AV9OAuthClientSecret = A1936AuthIDSecret;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The base URL is taken from the request object built in initialize.
         AV10URLRedirect = AV11HTTPRequest.BaseURL + formatLink("pelnora156.aspx");
         AV12num = (short)(StringUtil.StringSearch( AV10URLRedirect, "http://", 1));
         if ( AV12num > 0 )
         {
            AV10URLRedirect = StringUtil.StringReplace( AV10URLRedirect, "http://", "https://");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // No commit here, since the procedure only reads.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8OAuthClientID = "";
         AV9OAuthClientSecret = "";
         AV10URLRedirect = "";
         // One-element buffers that getResults fills for cursor 0; the n-prefixed arrays hold null
         // flags for the company identifier and provider type.
         P01732_A156EmpRuc = new string[] {""} ;
         P01732_n156EmpRuc = new bool[] {false} ;
         P01732_A2265AuthIDTpProvedorOAuth = new short[1] ;
         P01732_n2265AuthIDTpProvedorOAuth = new bool[] {false} ;
         P01732_A1935AuthIDClient = new string[] {""} ;
         P01732_A1936AuthIDSecret = new string[] {""} ;
         P01732_A1961AuthIDCodigo = new long[1] ;
         A156EmpRuc = "";
         A1935AuthIDClient = "";
         A1936AuthIDSecret = "";
         AV11HTTPRequest = new GxHttpRequest( context);
         // Only one cursor, so the buffer list has a single entry whose order must match
         // getResults.
         pr_default = new DataStoreProvider(context, new pnuc533__default(),
            new Object[][] {
                new Object[] {
               P01732_A156EmpRuc, P01732_n156EmpRuc, P01732_A2265AuthIDTpProvedorOAuth, P01732_n2265AuthIDTpProvedorOAuth, P01732_A1935AuthIDClient, P01732_A1936AuthIDSecret, P01732_A1961AuthIDCodigo
               }
            }
         );
      }

      private short AV13AuthIDTpProvedorOAuth ;
      private short A2265AuthIDTpProvedorOAuth ;
      private short AV12num ;
      private long A1961AuthIDCodigo ;
      private string AV14EmpRuc ;
      private string A156EmpRuc ;
      private bool n156EmpRuc ;
      private bool n2265AuthIDTpProvedorOAuth ;
      private string AV8OAuthClientID ;
      private string AV9OAuthClientSecret ;
      private string AV10URLRedirect ;
      private string A1935AuthIDClient ;
      private string A1936AuthIDSecret ;
      private GxHttpRequest AV11HTTPRequest ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01732_A156EmpRuc ;
      private bool[] P01732_n156EmpRuc ;
      private short[] P01732_A2265AuthIDTpProvedorOAuth ;
      private bool[] P01732_n2265AuthIDTpProvedorOAuth ;
      private string[] P01732_A1935AuthIDClient ;
      private string[] P01732_A1936AuthIDSecret ;
      private long[] P01732_A1961AuthIDCodigo ;
      private string aP2_OAuthClientID ;
      private string aP3_OAuthClientSecret ;
      private string aP4_URLRedirect ;
   }

   public class pnuc533__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built once on first use, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01732;
            prmP01732 = new Object[] {
            new ParDef("@AV14EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV13AuthIDTpProvedorOAuth",GXType.Int16,1,0)
            };
            // TOP 1 with NOLOCK reads a single row without taking shared locks, so it can see
            // uncommitted data; ORDER BY is on the same column as the filter.
            def= new CursorDef[] {
                new CursorDef("P01732", "SELECT TOP 1 [EmpRuc], [AuthIDTpProvedorOAuth], [AuthIDClient], [AuthIDSecret], [AuthIDCodigo] FROM [TAUTH002] WITH (NOLOCK) WHERE ([EmpRuc] = @AV14EmpRuc) AND ([AuthIDTpProvedorOAuth] = @AV13AuthIDTpProvedorOAuth) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01732,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The company identifier is read as a fixed-length 12-character value, matching the
               // Char(12) parameter; wasNull after each nullable column sets its flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
