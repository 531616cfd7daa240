/*
 * Decides whether a company sees the Dashboard menu entry by reading three tables of the
 * Dashboards store. execute stores the company code, runs ExecutePrivate and hands back the flag.
 * ExecutePrivate first takes the company's RUT from dtnuc007, then a non-blank partner key from
 * dtnuc007produtos. Only when both are non-blank does it look for a dtextdashrut row holding that
 * exact pair. The flag becomes true only if that row exists; any step that finds nothing leaves it
 * false. Each query writes into one-element arrays that initialize registers with the provider, in
 * the slot order the helper's getResults uses.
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
   /// Tells the master page whether the Dashboard menu entry is shown for a company: the company's
   /// RUT must have the Dashboard extension activated (a dtextdashrut row) by the partner that holds
   /// the company's product, the same activation that the dashboard API checks for such users.
   /// </summary>
   public class dashextmenuvisivel : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own context and sets IsMain, so cleanup also closes
      /// the connections that context opened.
      /// </summary>
      public dashextmenuvisivel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// For calls from another program. It shares the caller's context and leaves IsMain false, so
      /// cleanup keeps the caller's connections open.
      /// </summary>
      public dashextmenuvisivel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The flag is set to false before the run, so a company that fails any lookup returns false,
      /// never a value left from an earlier call.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           out bool aP1_isVisivel )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9isVisivel = false ;
         initialize();
         ExecutePrivate();
         aP1_isVisivel=this.AV9isVisivel;
      }

      /// <summary>
      /// Function form of execute: the out value lands in a field, and the same flag is returned.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo )
      {
         execute(aP0_EmpCodigo, out aP1_isVisivel);
         return AV9isVisivel ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly. The
      /// flag is read back right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 out bool aP1_isVisivel )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9isVisivel = false ;
         SubmitImpl();
         aP1_isVisivel=this.AV9isVisivel;
      }

      protected override void ExecutePrivate( )
      {
         // Resetting both keys here keeps them empty on every path that skips a lookup, which the
         // non-blank test further down relies on.
         AV9isVisivel = false;
         AV10Ruc = "";
         AV11Socio = "";
         // No company selected: nothing is activated.
         if ( ! (0==AV8EmpCodigo) )
         {
            /* Using cursor P01JX2 */
            pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
            // At most one row is read, because the loop breaks after the first. If dtnuc007 has no
            // row for the code, AV10Ruc stays empty and the activation lookup is skipped.
            while ( (pr_dashboards.getStatus(0) != 101) )
            {
               A2559dempcodigo = P01JX2_A2559dempcodigo[0];
               A2564dempruc = P01JX2_A2564dempruc[0];
               AV10Ruc = A2564dempruc;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed before cursor 1 is opened on the same provider.
            pr_dashboards.close(0);
            /* Using cursor P01JX3 */
            pr_dashboards.execute(1, new Object[] {AV8EmpCodigo});
            // The query already drops blank partner keys, so any row found carries a usable key.
            // If a company has several products, the rows are ordered only by dempcodigo, so which
            // row comes first is not fixed by the query.
            while ( (pr_dashboards.getStatus(1) != 101) )
            {
               A2582dempchaveparceiro = P01JX3_A2582dempchaveparceiro[0];
               A2559dempcodigo = P01JX3_A2559dempcodigo[0];
               A2572dprocodigo = P01JX3_A2572dprocodigo[0];
               AV11Socio = A2582dempchaveparceiro;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_dashboards.close(1);
            // A company without a partner, or without a RUT, has nothing that could be activated.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Socio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Ruc)) )
            {
               /* Using cursor P01JX4 */
               pr_dashboards.execute(2, new Object[] {AV11Socio, AV10Ruc});
               // Any matching row turns the flag on. For example, partner 'P1' and RUT 'X' give
               // true when dtextdashrut has the pair ('P1', 'X'), and give false when 'X' is
               // stored only under another partner.
               while ( (pr_dashboards.getStatus(2) != 101) )
               {
                  A2633dextdashsocio = P01JX4_A2633dextdashsocio[0];
                  A2634dextdashruc = P01JX4_A2634dextdashruc[0];
                  AV9isVisivel = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_dashboards.close(2);
            }
         }
         // Reached on every path, including when AV8EmpCodigo is zero.
         cleanup();
      }

      /// <summary>
      /// Always closes the cursors. It closes the connections only for a standalone run.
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
      /// The output arrays are created before the provider is built, because the provider is given
      /// these exact array objects.
      /// </summary>
      public override void initialize( )
      {
         AV10Ruc = "";
         AV11Socio = "";
         P01JX2_A2559dempcodigo = new long[1] ;
         P01JX2_A2564dempruc = new string[] {""} ;
         A2564dempruc = "";
         P01JX3_A2582dempchaveparceiro = new string[] {""} ;
         P01JX3_A2559dempcodigo = new long[1] ;
         P01JX3_A2572dprocodigo = new long[1] ;
         A2582dempchaveparceiro = "";
         P01JX4_A2633dextdashsocio = new string[] {""} ;
         P01JX4_A2634dextdashruc = new string[] {""} ;
         A2633dextdashsocio = "";
         A2634dextdashruc = "";
         // Inner array n serves cursor n of dashextmenuvisivel__dashboards. Its element order must
         // match the buf slots of case n in getResults.
         pr_dashboards = new DataStoreProvider(context, new dashextmenuvisivel__dashboards(),
            new Object[][] {
                new Object[] {
               P01JX2_A2559dempcodigo, P01JX2_A2564dempruc
               }
               , new Object[] {
               P01JX3_A2582dempchaveparceiro, P01JX3_A2559dempcodigo, P01JX3_A2572dprocodigo
               }
               , new Object[] {
               P01JX4_A2633dextdashsocio, P01JX4_A2634dextdashruc
               }
            }
         );
      }

      private long AV8EmpCodigo ;
      private long A2559dempcodigo ;
      private long A2572dprocodigo ;
      private bool AV9isVisivel ;
      private string AV10Ruc ;
      private string AV11Socio ;
      private string A2564dempruc ;
      private string A2582dempchaveparceiro ;
      private string A2633dextdashsocio ;
      private string A2634dextdashruc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_dashboards ;
      private long[] P01JX2_A2559dempcodigo ;
      private string[] P01JX2_A2564dempruc ;
      private string[] P01JX3_A2582dempchaveparceiro ;
      private long[] P01JX3_A2559dempcodigo ;
      private long[] P01JX3_A2572dprocodigo ;
      private string[] P01JX4_A2633dextdashsocio ;
      private string[] P01JX4_A2634dextdashruc ;
      private bool aP1_isVisivel ;
   }

   /// <summary>
   /// Runs on the Dashboards store. Its statements use :name markers with the parameter names the
   /// procedure's variables carry.
   /// </summary>
   public class dashextmenuvisivel__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so the first caller's build serves every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call fills def.
         if ( def == null )
         {
            Object[] prmP01JX2;
            prmP01JX2 = new Object[] {
            new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
            };
            Object[] prmP01JX3;
            prmP01JX3 = new Object[] {
            new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
            };
            // The partner key is bound as VarChar(40). The RUT is bound as Char(12), the width
            // getResults uses when it reads dempruc back.
            Object[] prmP01JX4;
            prmP01JX4 = new Object[] {
            new ParDef("AV11Socio",GXType.VarChar,40,0) ,
            new ParDef("AV10Ruc",GXType.Char,12,0)
            };
            // P01JX3 excludes partner keys that are empty or only spaces: trailing spaces are
            // trimmed and the remaining length is compared with zero. P01JX4 is an exact match on
            // both columns.
            def= new CursorDef[] {
                new CursorDef("P01JX2", "SELECT dempcodigo, dempruc FROM dtnuc007 WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JX2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JX3", "SELECT dempchaveparceiro, dempcodigo, dprocodigo FROM dtnuc007produtos WHERE (dempcodigo = :AV8EmpCodigo) AND (Not (char_length(trim(trailing ' ' from dempchaveparceiro))=0)) ORDER BY dempcodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JX3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JX4", "SELECT dextdashsocio, dextdashruc FROM dtextdashrut WHERE dextdashsocio = ( :AV11Socio) and dextdashruc = ( :AV10Ruc) ORDER BY dextdashsocio, dextdashruc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JX4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills element 0 of each buffer array for the given cursor. The types must match the arrays
      /// created in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The code goes into slot 0 and the RUT into slot 1, read as a 12-character string.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The partner key goes in slot 0, then the company and product codes, matching the
               // array order registered in initialize.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Both columns of the activation row are copied, although only the row's presence
               // sets the flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
         }
      }

      /// <summary>
      /// Gives the name of the store these cursors are run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

}
