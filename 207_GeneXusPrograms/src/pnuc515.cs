/*
 * Looks up a user by UsrCodigo in TNUC002 and returns the code, e-mail and name as a JSON string
 * built from an SdtSDT_Detalhes_Usuario. The pnuc515 procedure builds a provider over the single
 * cursor defined in pnuc515__default, copies at most one row into the structured type and
 * serializes it. Errors are caught and returned as text: a message obtained from pcfe025 for code
 * 101, followed by the exception's full text.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Core.genexus.common;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class pnuc515 : GXProcedure
   {
      /// <summary>
      /// Standalone entry that owns its context, so cleanup closes the connections.
      /// </summary>
      public pnuc515( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry on the caller's context, whose connections are left open.
      /// </summary>
      public pnuc515( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run first, since it creates the empty structured type and the provider
      /// that ExecutePrivate reads through.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           out string aP1_JSON ,
                           out string aP2_Exception )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV10JSON = "" ;
         this.AV13Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_JSON=this.AV10JSON;
         aP2_Exception=this.AV13Exception;
      }

      /// <summary>
      /// Returns the exception text. An empty result means the JSON output was produced.
      /// </summary>
      public string executeUdp( long aP0_UsrCodigo ,
                                out string aP1_JSON )
      {
         execute(aP0_UsrCodigo, out aP1_JSON, out aP2_Exception);
         return AV13Exception ;
      }

      public void executeSubmit( long aP0_UsrCodigo ,
                                 out string aP1_JSON ,
                                 out string aP2_Exception )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV10JSON = "" ;
         this.AV13Exception = "" ;
         SubmitImpl();
         aP1_JSON=this.AV10JSON;
         aP2_Exception=this.AV13Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* Using cursor P016H2 */
            pr_default.execute(0, new Object[] {AV9UsrCodigo});
            // Status 101 ends the loop, and TOP 1 plus the break means one row at most.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = P016H2_A491UsrCodigo[0];
               A486UsrEmail = P016H2_A486UsrEmail[0];
               A24UsrNome = P016H2_A24UsrNome[0];
               AV12SDT_Detalhes_Usuario.gxTpr_Usrcodigo = A491UsrCodigo;
               AV12SDT_Detalhes_Usuario.gxTpr_Usremail = A486UsrEmail;
               AV12SDT_Detalhes_Usuario.gxTpr_Usrnome = A24UsrNome;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // This runs even when no row matched. In that case the JSON holds the structured
            // type's initial values rather than being empty.
            AV10JSON = AV12SDT_Detalhes_Usuario.ToJSonString(false, true);
         }
         catch ( Exception e )
         {
            // AV10JSON is assigned only after a successful read and serialization, so on any
            // exception it stays empty.
            AV11ErrorCode = 101;
            GXt_char1 = AV13Exception;
            // GXt_char1 carries the message out of pcfe025. The error code and 0 are passed in as
            // they are.
            new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
            AV13Exception = GXt_char1;
            AV14auxException = e.ToString();
            // The result has the form "message: exception text". For example, message M and
            // exception text T give "M: T".
            AV13Exception = AV13Exception+": "+GXUtil.NullToEmpty( AV14auxException);
            // cleanup runs here and the method returns, so the cleanup call at the end is reached
            // only on success.
            cleanup();
            return  ;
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
         AV10JSON = "";
         AV13Exception = "";
         P016H2_A491UsrCodigo = new long[1] ;
         P016H2_A486UsrEmail = new string[] {""} ;
         P016H2_A24UsrNome = new string[] {""} ;
         A486UsrEmail = "";
         A24UsrNome = "";
         AV12SDT_Detalhes_Usuario = new SdtSDT_Detalhes_Usuario(context);
         GXt_char1 = "";
         AV14auxException = "";
         // Buffer order must match getResults: code, e-mail, then name.
         pr_default = new DataStoreProvider(context, new pnuc515__default(),
            new Object[][] {
                new Object[] {
               P016H2_A491UsrCodigo, P016H2_A486UsrEmail, P016H2_A24UsrNome
               }
            }
         );
      }

      private short AV11ErrorCode ;
      private long AV9UsrCodigo ;
      private long A491UsrCodigo ;
      private string GXt_char1 ;
      private string AV10JSON ;
      private string AV13Exception ;
      private string A486UsrEmail ;
      private string A24UsrNome ;
      private string AV14auxException ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P016H2_A491UsrCodigo ;
      private string[] P016H2_A486UsrEmail ;
      private string[] P016H2_A24UsrNome ;
      private SdtSDT_Detalhes_Usuario AV12SDT_Detalhes_Usuario ;
      private string aP1_JSON ;
      private string aP2_Exception ;
   }

   public class pnuc515__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP016H2;
            // The user code is bound as a Decimal with precision 10 and scale 0.
            prmP016H2 = new Object[] {
            new ParDef("@AV9UsrCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P016H2", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV9UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016H2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both text columns are read as varchar into slots 1 and 2. No null flags are kept
               // for them.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
