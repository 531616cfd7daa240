/*
 * Reports in one bool output whether any user row in TNUC002 other than the given UsrCodigo
 * already holds the given email. ExecutePrivate runs a single TOP 1 query through pr_default, with
 * the cursor and column mapping from pnuc195__default, and sets the flag when a row comes back.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc195 : GXProcedure {
      public pnuc195( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc195( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and the buffers;
      /// the output defaults to false.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           string aP1_UsrEmail ,
                           out bool aP2_isUsrExiste )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV10UsrEmail = aP1_UsrEmail;
         this.AV12isUsrExiste = false ;
         initialize();
         ExecutePrivate();
         aP2_isUsrExiste=this.AV12isUsrExiste;
      }

      public bool executeUdp( long aP0_UsrCodigo ,
                              string aP1_UsrEmail )
      {
         execute(aP0_UsrCodigo, aP1_UsrEmail, out aP2_isUsrExiste );
         return AV12isUsrExiste ;
      }

      public void executeSubmit( long aP0_UsrCodigo ,
                                 string aP1_UsrEmail ,
                                 out bool aP2_isUsrExiste )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV10UsrEmail = aP1_UsrEmail;
         this.AV12isUsrExiste = false ;
         SubmitImpl();
         aP2_isUsrExiste=this.AV12isUsrExiste;
      }

      protected override void ExecutePrivate( )
      {
         // Reset again so a run that finds no row reports false.
         AV12isUsrExiste = false;
         /* Using cursor P00L82 */
         pr_default.execute(0, new Object[] {AV10UsrEmail, AV8UsrCodigo});
         // Any row counts as a match; status 101 on the first read leaves the flag false.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A486UsrEmail = P00L82_A486UsrEmail[0];
            A491UsrCodigo = P00L82_A491UsrCodigo[0];
            AV12isUsrExiste = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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
         P00L82_A486UsrEmail = new string[] {""} ;
         P00L82_A491UsrCodigo = new long[1] ;
         A486UsrEmail = "";
         pr_default = new DataStoreProvider(context, new pnuc195__default(),
            new Object[][] {
                new Object[] {
               P00L82_A486UsrEmail, P00L82_A491UsrCodigo
               }
            }
         );
      }

      private long AV8UsrCodigo ;
      private long A491UsrCodigo ;
      private bool AV12isUsrExiste ;
      private string AV10UsrEmail ;
      private string A486UsrEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00L82_A486UsrEmail ;
      private long[] P00L82_A491UsrCodigo ;
      private bool aP2_isUsrExiste ;
   }

   public class pnuc195__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00L82;
          // Parameter order must match the array passed to execute in ExecutePrivate: email first,
          // then code.
          prmP00L82 = new Object[] {
          new ParDef("@AV10UsrEmail",GXType.Char,80,0) ,
          new ParDef("@AV8UsrCodigo",GXType.Int64,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00L82", "SELECT TOP 1 [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE ([UsrEmail] = @AV10UsrEmail) AND ([UsrCodigo] <> @AV8UsrCodigo) ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00L82,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Email and code land in buf[0] and buf[1] in the order registered in initialize;
             // ExecutePrivate uses only the fact that a row came back.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                break;
       }
    }

 }

}
