/*
 * Checks whether a company already has tasks with status 'N' queued in the table TNUC021, and
 * fills an error message when their combined email text is too large. execute stores the inputs,
 * initialize allocates the row buffers and the data provider, and ExecutePrivate opens cursor 0,
 * whose SQL pnuc176__default builds when the query runs. Each fetched row is copied into
 * one-element arrays and read back into the A-fields. The procedure counts the rows and sums the
 * text lengths. When the sum passes the limit, pnuc178 turns the sum into a size that is put into
 * the message.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Result is returned only through the ErrorDsc output, which stays empty when no limit is
   /// exceeded.
   /// </summary>
   public class pnuc176 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public pnuc176( )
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
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnuc176( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the collection, the buffers
      /// and pr_default that the query uses.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           out string aP1_ErrorDsc )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV12ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but returns the message instead of using an out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo )
      {
         this.execute(aP0_EmpCodigo, out aP1_ErrorDsc);
         return AV12ErrorDsc ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
      /// output is read as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 out string aP1_ErrorDsc )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV12ErrorDsc = "" ;
         SubmitImpl();
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Resets the counters so that each call sums only its own query.
         AV12ErrorDsc = "";
         AV8QtdImportacoes = 0;
         AV9TotalImportacoes = 0;
         // Task types 8, 12 and 10 are the only ones checked; conditional_P00KC2 turns this list
         // into the IN clause.
         AV16TipoTarefaFilaCollection.Clear();
         AV16TipoTarefaFilaCollection.Add(8, 0);
         AV16TipoTarefaFilaCollection.Add(12, 0);
         AV16TipoTarefaFilaCollection.Add(10, 0);
         // The values are passed in the order that getDynamicStatement reads them back as
         // dynConstraints[0] to [4].
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A847FilTipoTarefa ,
                                              AV16TipoTarefaFilaCollection ,
                                              AV10EmpCodigo ,
                                              A1EmpCodigo ,
                                              A848FilStatus } ,
                                              new int[]{
                                              2, 4, 4
                                              }
         });
         /* Using cursor P00KC2 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo});
         // Loops until the provider reports status 101, meaning no more rows; each pass handles
         // the row that was last read into the P00KC2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A847FilTipoTarefa = P00KC2_A847FilTipoTarefa[0];
            A848FilStatus = P00KC2_A848FilStatus[0];
            A1EmpCodigo = P00KC2_A1EmpCodigo[0];
            A849FilTxtEmail = P00KC2_A849FilTxtEmail[0];
            n849FilTxtEmail = P00KC2_n849FilTxtEmail[0];
            A846FilSequencial = P00KC2_A846FilSequencial[0];
            AV8QtdImportacoes = (long)(AV8QtdImportacoes+1);
            // Adds the character length of the email text, so the total counts characters and not
            // bytes.
            AV9TotalImportacoes = (decimal)(AV9TotalImportacoes+StringUtil.Len(A849FilTxtEmail));
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // 73400320 is 70 × 1048576. Example: two rows of 40,000,000 characters each give a total
         // of 80,000,000, which is over the limit, so the plural message is chosen with %2 = "2".
         if ( ( AV8QtdImportacoes > Convert.ToDecimal( 0 )) && ( AV9TotalImportacoes > Convert.ToDecimal( 73400320 )) )
         {
            if ( AV8QtdImportacoes == Convert.ToDecimal( 1 ) )
            {
               // %1 is replaced later by the formatted size; this single-row text has no %2.
               AV12ErrorDsc = "Ya existe 1 importación agendada, con aproximandamente %1, por favor espere ese procesar para agendas mas";
            }
            else
            {
               AV12ErrorDsc = "Ya existe %2 importaciones agendadas, con aproximadamente %1, por favor espere eses procesar para agendas mas";
            }
            // The total is already a whole number, so rounding and then casting to long keeps its
            // value; pnuc178 returns the size used below and a label.
            new pnuc178(context ).execute( (long)(Math.Round(AV9TotalImportacoes, 18, MidpointRounding.ToEven)), out  AV13Size, out  AV14SizeLabel) ;
            // Pattern "ZZZZZZ9.99" prints two decimals, for example "70.50", which is then trimmed
            // and followed by " MB".
            AV15TotalImportacoesStr = StringUtil.Trim( context.localUtil.Format( AV13Size, "ZZZZZZ9.99")) + " MB";
            // Fills %1 with the size text and %2 with the row count, written without decimals.
            AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, AV15TotalImportacoesStr, StringUtil.Trim( StringUtil.Str( (decimal)(AV8QtdImportacoes), 10, 0)), "", "", "", "", "", "", "");
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are closed first; connections are closed only by the standalone instance.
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
      /// Each buffer holds just one row, which the provider overwrites on every readNext; their
      /// order matches the indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV12ErrorDsc = "";
         AV16TipoTarefaFilaCollection = new GxSimpleCollection<short>();
         A848FilStatus = "";
         P00KC2_A847FilTipoTarefa = new short[1] ;
         P00KC2_A848FilStatus = new string[] {""} ;
         P00KC2_A1EmpCodigo = new long[1] ;
         P00KC2_A849FilTxtEmail = new string[] {""} ;
         P00KC2_n849FilTxtEmail = new bool[] {false} ;
         P00KC2_A846FilSequencial = new long[1] ;
         A849FilTxtEmail = "";
         AV14SizeLabel = "";
         AV15TotalImportacoesStr = "";
         pr_default = new DataStoreProvider(context, new pnuc176__default(),
            new Object[][] {
                new Object[] {
               P00KC2_A847FilTipoTarefa, P00KC2_A848FilStatus, P00KC2_A1EmpCodigo, P00KC2_A849FilTxtEmail, P00KC2_n849FilTxtEmail, P00KC2_A846FilSequencial
               }
            }
         );
      }

      private short A847FilTipoTarefa ;
      private long AV10EmpCodigo ;
      private long AV8QtdImportacoes ;
      private long A1EmpCodigo ;
      private long A846FilSequencial ;
      private decimal AV9TotalImportacoes ;
      private decimal AV13Size ;
      private bool n849FilTxtEmail ;
      private string A849FilTxtEmail ;
      private string AV12ErrorDsc ;
      private string A848FilStatus ;
      private string AV14SizeLabel ;
      private string AV15TotalImportacoesStr ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<short> AV16TipoTarefaFilaCollection ;
      private IDataStoreProvider pr_default ;
      private short[] P00KC2_A847FilTipoTarefa ;
      private string[] P00KC2_A848FilStatus ;
      private long[] P00KC2_A1EmpCodigo ;
      private string[] P00KC2_A849FilTxtEmail ;
      private bool[] P00KC2_n849FilTxtEmail ;
      private long[] P00KC2_A846FilSequencial ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter and column mapping for the single cursor P00KC2.
   /// </summary>
   public class pnuc176__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The filter always covers company, status 'N' and task type, so most of the parameters here
      /// go unused.
      /// </summary>
      protected Object[] conditional_P00KC2( IGxContext context ,
                                             short A847FilTipoTarefa ,
                                             GxSimpleCollection<short> AV16TipoTarefaFilaCollection ,
                                             long AV10EmpCodigo ,
                                             long A1EmpCodigo ,
                                             string A848FilStatus )
      {
         StringBuilder sWhereString = new StringBuilder();
         String sSelectString;
         short[] GXv_int1 ;
         GXv_int1 = new short [1] ;
         Object[] GXv_Object2 ;
         GXv_Object2 = new Object [2] ;
         sSelectString = "SELECT [FilTipoTarefa], [FilStatus], [EmpCodigo], [FilTxtEmail], [FilSequencial] FROM [TNUC021] WITH (NOLOCK)";
         // The company is the only bound parameter; @AV10EmpCodigo takes the value passed to
         // execute.
         AddWhere(sWhereString, "([EmpCodigo] = @AV10EmpCodigo and [FilStatus] = 'N')");
         // ValueList writes the collection items into the text of an IN (...) list.
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList( AV16TipoTarefaFilaCollection, "[FilTipoTarefa] IN (", ")") + ")");
         sSelectString = sSelectString + " " + sWhereString;
         sSelectString = sSelectString + " ORDER BY [EmpCodigo], [FilStatus], [FilTipoTarefa]";
         GXv_Object2[0] = sSelectString;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 has a dynamic statement; other numbers go to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00KC2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static, so the cursor definition is built the first time and then shared by every
      /// instance.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00KC2;
            // The company code is bound as a decimal with 10 digits and 0 decimals.
            prmP00KC2 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00KC2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00KC2, 100,GxCacheFrequency.OFF,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize, in the same column order
      /// as the SELECT.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((long[]) buf[5])[0] = rslt.getLong(5);
                     // wasNull(4) records whether FilTxtEmail was null, which the procedure keeps
                     // in n849FilTxtEmail.
                     return;
         }
      }

   }

}
