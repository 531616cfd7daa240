/*
 * Links a socio to an extension by inserting a row into ExtensionesSocios, but only when the
 * requested ExtSeq exists in Extensiones. execute stores the three arguments in fields, then
 * initialize builds the data store provider. ExecutePrivate then runs the existence lookup, and on
 * a hit S111 copies the argument fields into the column fields and runs the insert. Whether or not
 * a row was found, cleanup commits the data stores and closes cursors, so the insert is persisted
 * by that commit. The insert's outcome is reported through context.Gx_err and Gx_emsg, not a
 * return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs.extensoes
{
   public class addextensiontosocio : GXProcedure
   {
      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public addextensiontosocio( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, so IsMain true lets
      /// cleanup close the connections it opened.
      /// </summary>
      public addextensiontosocio( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default, which every
      /// cursor call goes through.
      /// </summary>
      public void execute( long aP0_ExtSocSequencial ,
                           long aP1_ExtSeq ,
                           string aP2_ExtParametrosTela )
      {
         this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV8ExtSeq = aP1_ExtSeq;
         this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same arguments but leaves setup and execution to SubmitImpl, so initialize is
      /// not called here.
      /// </summary>
      public void executeSubmit( long aP0_ExtSocSequencial ,
                                 long aP1_ExtSeq ,
                                 string aP2_ExtParametrosTela )
      {
         this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV8ExtSeq = aP1_ExtSeq;
         this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01B32 */
         pr_default.execute(0, new Object[] {AV8ExtSeq});
         // Status 101 means the lookup found no row, so the body never runs and nothing is
         // inserted; for example, an ExtSeq of 42 that is absent from Extensiones leaves
         // ExtensionesSocios untouched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2026ExtSeq = P01B32_A2026ExtSeq[0];
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            // The lookup selects TOP 1, so at most one pass happens and the insert runs at most
            // once.
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      protected void S111( )
      {
         /* 'CUSTOMIZEDCODE' Routine */
         returnInSub = false;
         // The column fields are the insert's parameters, passed as ExtSeq, ExtSocSequencial, the
         // null flag, then the text.
         A2026ExtSeq = AV8ExtSeq;
         A2040ExtSocSequencial = AV9ExtSocSequencial;
         A2104ExtParametrosTela = AV10ExtParametrosTela;
         // A false null indicator makes the nullable Clob parameter carry the given text instead
         // of NULL.
         n2104ExtParametrosTela = false;
         /* Using cursor P01B33 */
         pr_default.execute(1, new Object[] {A2026ExtSeq, A2040ExtSocSequencial, n2104ExtParametrosTela, A2104ExtParametrosTela});
         pr_default.close(1);
         // Marks ExtensionesSocios as changed in the smart cache, so cached reads of that table
         // reflect this insert.
         pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios");
         // Status 1 is treated as the row not being inserted: Gx_err becomes 1 and Gx_emsg takes
         // the localized GXM_noupdate text; any other status resets both to success.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
      }

      public override void cleanup( )
      {
         // The commit runs on both paths, including when no row was inserted; for a nested call it
         // commits on the caller's shared context.
         context.CommitDataStores("extensoes.addextensiontosocio", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Single-slot buffer that the lookup cursor fills with the fetched ExtSeq.
         P01B32_A2026ExtSeq = new long[1] ;
         A2104ExtParametrosTela = "";
         Gx_emsg = "";
         // Buffers are listed per cursor in getCursors order: the lookup fills P01B32_A2026ExtSeq,
         // and the insert returns nothing, so its array is empty.
         pr_default = new DataStoreProvider(context, new addextensiontosocio__default(),
            new Object[][] {
                new Object[] {
               P01B32_A2026ExtSeq
               }
               , new Object[] {
               }
            }
         );
      }

      private int GX_INS260 ;
      private long AV9ExtSocSequencial ;
      private long AV8ExtSeq ;
      private long A2026ExtSeq ;
      private long A2040ExtSocSequencial ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private bool n2104ExtParametrosTela ;
      private string AV10ExtParametrosTela ;
      private string A2104ExtParametrosTela ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01B32_A2026ExtSeq ;
   }

   /// <summary>
   /// Defines the statements by index: 0 is the existence lookup and 1 is the insert.
   /// </summary>
   public class addextensiontosocio__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // The definitions are static, so they are built once and shared by every instance.
       if ( def == null )
       {
          Object[] prmP01B32;
          prmP01B32 = new Object[] {
          new ParDef("@AV8ExtSeq",GXType.Decimal,10,0)
          };
          Object[] prmP01B33;
          prmP01B33 = new Object[] {
          new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new ParDef("@ExtSocSequencial",GXType.Decimal,10,0) ,
          new ParDef("@ExtParametrosTela",GXType.Clob,2097152,0){Nullable=true}
          };
          // The lookup needs only existence, hence TOP 1 and NOLOCK; the insert always writes an
          // empty string to ExtSocHash.
          def= new CursorDef[] {
              new CursorDef("P01B32", "SELECT TOP 1 [ExtSeq] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01B32,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01B33", "INSERT INTO [ExtensionesSocios]([ExtSeq], [ExtSocSequencial], [ExtParametrosTela], [ExtSocHash]) VALUES(@ExtSeq, @ExtSocSequencial, @ExtParametrosTela, '')", GxErrorMask.GX_NOMASK, prmP01B33)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only the lookup returns data; its first column goes into the slot the procedure
             // reads after execute.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
       return;
    }

 }

}
