/*
 * Returns every ExtSeq linked to a given socio in ExtensionesSocios, in ascending ExtSeq order.
 * execute creates the collection, then initialize sets up the provider. ExecutePrivate clears the
 * collection and appends one value per fetched row, and the filled collection goes back through
 * the out parameter. Nothing is written, so cleanup closes cursors without committing. A socio
 * with no rows yields an empty collection rather than null.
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
   public class todasextensionesdelsocio : GXProcedure
   {
      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain false leaves the caller's connections
      /// open at cleanup.
      /// </summary>
      public todasextensionesdelsocio( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public todasextensionesdelsocio( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public void execute( long aP0_ExtSocSequencial ,
                           out GxSimpleCollection<long> aP1_ExtSeqCollection )
      {
         this.AV14ExtSocSequencial = aP0_ExtSocSequencial;
         // initialize replaces this collection again; the object the caller receives is the one
         // ExecutePrivate fills.
         this.AV12ExtSeqCollection = new GxSimpleCollection<long>() ;
         initialize();
         ExecutePrivate();
         aP1_ExtSeqCollection=this.AV12ExtSeqCollection;
      }

      public GxSimpleCollection<long> executeUdp( long aP0_ExtSocSequencial )
      {
         // The out target is the private aP1_ExtSeqCollection field; the filled collection itself
         // is returned.
         execute(aP0_ExtSocSequencial, out aP1_ExtSeqCollection);
         return AV12ExtSeqCollection ;
      }

      public void executeSubmit( long aP0_ExtSocSequencial ,
                                 out GxSimpleCollection<long> aP1_ExtSeqCollection )
      {
         // SubmitImpl handles setup and execution here, and the collection field is copied out
         // afterwards.
         this.AV14ExtSocSequencial = aP0_ExtSocSequencial;
         this.AV12ExtSeqCollection = new GxSimpleCollection<long>() ;
         SubmitImpl();
         aP1_ExtSeqCollection=this.AV12ExtSeqCollection;
      }

      protected override void ExecutePrivate( )
      {
         // Clearing ensures the results come only from this run, even if the instance is executed
         // again.
         AV12ExtSeqCollection.Clear();
         /* Using cursor P01AF2 */
         pr_default.execute(0, new Object[] {AV14ExtSocSequencial});
         // Rows are read until status 101 (no more data), and each readNext refills the
         // single-slot buffers. For example, rows with ExtSeq 7 and 3 for the socio yield [3, 7]
         // because of the ORDER BY.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2040ExtSocSequencial = P01AF2_A2040ExtSocSequencial[0];
            A2026ExtSeq = P01AF2_A2026ExtSeq[0];
            // ExtSocSequencial is fetched but only ExtSeq is collected.
            AV13AuxExtSeq = A2026ExtSeq;
            AV12ExtSeqCollection.Add(AV13AuxExtSeq, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// No commit is made because the procedure only reads.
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
         AV12ExtSeqCollection = new GxSimpleCollection<long>();
         P01AF2_A2040ExtSocSequencial = new long[1] ;
         P01AF2_A2026ExtSeq = new long[1] ;
         // Buffer order must match the SELECT columns: slot 0 receives ExtSocSequencial and slot 1
         // receives ExtSeq, as filled in getResults.
         pr_default = new DataStoreProvider(context, new todasextensionesdelsocio__default(),
            new Object[][] {
                new Object[] {
               P01AF2_A2040ExtSocSequencial, P01AF2_A2026ExtSeq
               }
            }
         );
      }

      private long AV14ExtSocSequencial ;
      private long A2040ExtSocSequencial ;
      private long A2026ExtSeq ;
      private long AV13AuxExtSeq ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01AF2_A2040ExtSocSequencial ;
      private long[] P01AF2_A2026ExtSeq ;
      private GxSimpleCollection<long> aP1_ExtSeqCollection ;
      private GxSimpleCollection<long> AV12ExtSeqCollection ;
   }

   public class todasextensionesdelsocio__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // The static definitions are built on first use and shared by every instance.
       if ( def == null )
       {
          Object[] prmP01AF2;
          prmP01AF2 = new Object[] {
          new ParDef("@AV14ExtSocSequencial",GXType.Decimal,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P01AF2", "SELECT [ExtSocSequencial], [ExtSeq] FROM [ExtensionesSocios] WITH (NOLOCK) WHERE [ExtSocSequencial] = @AV14ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AF2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // getLong(1) and getLong(2) map to the first and second selected columns, in buffer
             // order.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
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
