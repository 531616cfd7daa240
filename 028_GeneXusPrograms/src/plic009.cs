/*
 * Ensures that a company's row for product code 24 exists in TNUC007Produtos and carries the given
 * crypto key, environment and partner key. executePrivate first reads the row under an update
 * lock. If the row is found, it overwrites each of those three columns only when the matching
 * input is non-blank or non-zero; if not, it inserts a new row with defaults. plic009__default
 * holds the select, update and insert statements, binds their parameters and copies fetched
 * columns into the buffer arrays registered in initialize. The environment travels in and out
 * through a ref parameter, and cleanup commits the work before releasing connections.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class plic009 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Holds the environment input and, after the run, the value handed back; 0 means no
      /// environment was given.
      /// </summary>
      private short AV13Ambiente;
      /// <summary>
      /// Records whether the select found a row: it is 0 before the loop and set to 1 once a row is
      /// read, and a 0 after the loop sends control to the insert branch.
      /// </summary>
      private short AV17GXLvl6;
      private short A451EmpAmbiente;
      private int GX_INS24;
      private long AV8EmpCodigo;
      /// <summary>
      /// Set to 24 in executePrivate and used both as the select key and as the inserted product
      /// code.
      /// </summary>
      private long AV9ProCodigo;
      private long A169ProCodigo;
      private long A1EmpCodigo;
      private long A1580EmpModComercial;
      private string AV10EmpChvCript;
      private string scmdbuf;
      private string A170EmpChvCript;
      private string Gx_emsg;
      private bool n1438EmpWLAtivo;
      private bool n1580EmpModComercial;
      private bool A2156EmpLicMigradaInHouse;
      private string AV14EmpChaveParceiro;
      private string A508EmpChaveParceiro;
      private string A171EmpDadRelevantes;
      private string A172EmpLic;
      private string A1438EmpWLAtivo;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short aP3_Ambiente ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers into which plic009__default.getResults writes the columns of the
      /// current fetched row at index 0.
      /// </summary>
      private long[] P00492_A169ProCodigo ;
      private long[] P00492_A1EmpCodigo ;
      private string[] P00492_A170EmpChvCript ;
      private short[] P00492_A451EmpAmbiente ;
      private string[] P00492_A508EmpChaveParceiro ;

      /// <summary>
      /// The standalone constructor creates its own context and loads the data stores; IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public plic009( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another procedure calls this one: it reuses the caller's context, and IsMain
      /// false leaves connection closing to that caller.
      /// </summary>
      public plic009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the fetch
      /// buffers; the final environment, which can be defaulted to 2 on insert, is written back to
      /// the ref argument.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpChvCript ,
                           string aP2_EmpChaveParceiro ,
                           ref short aP3_Ambiente )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10EmpChvCript = aP1_EmpChvCript;
         this.AV14EmpChaveParceiro = aP2_EmpChaveParceiro;
         this.AV13Ambiente = aP3_Ambiente;
         initialize();
         executePrivate();
         aP3_Ambiente=this.AV13Ambiente;
      }

      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_EmpChvCript ,
                               string aP2_EmpChaveParceiro )
      {
         // Passes the aP3_Ambiente field by reference, so the environment sent in is that field's
         // current value (0 on a fresh instance), and the result is also stored back into the
         // field for any later call.
         execute(aP0_EmpCodigo, aP1_EmpChvCript, aP2_EmpChaveParceiro, ref aP3_Ambiente);
         return AV13Ambiente ;
      }

      /// <summary>
      /// A new instance with its own context receives the inputs and is initialized here, then its
      /// executePrivate is queued on a thread-pool worker with the culture propagated; this method
      /// returns without waiting.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpChvCript ,
                                 string aP2_EmpChaveParceiro ,
                                 ref short aP3_Ambiente )
      {
         plic009 objplic009;
         objplic009 = new plic009();
         objplic009.AV8EmpCodigo = aP0_EmpCodigo;
         objplic009.AV10EmpChvCript = aP1_EmpChvCript;
         objplic009.AV14EmpChaveParceiro = aP2_EmpChaveParceiro;
         objplic009.AV13Ambiente = aP3_Ambiente;
         objplic009.context.SetSubmitInitialConfig(context);
         objplic009.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplic009);
         // The value written back is this instance's AV13Ambiente, read without waiting for the
         // queued worker to finish.
         aP3_Ambiente=this.AV13Ambiente;
      }

      /// <summary>
      /// Entry point for the worker thread: any exception from the queued instance is written to
      /// the event log and then rethrown on that thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plic009)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV9ProCodigo = 24 ;
         AV17GXLvl6 = 0 ;
         /* Using cursor P00492 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9ProCodigo});
         // The body runs at most once because of the break below; status 101 ends the loop when no
         // row matched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A169ProCodigo = P00492_A169ProCodigo[0] ;
            A1EmpCodigo = P00492_A1EmpCodigo[0] ;
            A170EmpChvCript = P00492_A170EmpChvCript[0] ;
            A451EmpAmbiente = P00492_A451EmpAmbiente[0] ;
            A508EmpChaveParceiro = P00492_A508EmpChaveParceiro[0] ;
            AV17GXLvl6 = 1 ;
            // Blank or zero inputs keep the stored values. For example, inputs "", 0 and "P1" on
            // an existing row leave the key and environment unchanged and set only the partner key
            // to "P1"; RTrim makes an all-space string count as blank.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV10EmpChvCript), "") != 0 )
            {
               A170EmpChvCript = AV10EmpChvCript;
            }
            if ( ! (0==AV13Ambiente) )
            {
               A451EmpAmbiente = AV13Ambiente;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV14EmpChaveParceiro), "") != 0 )
            {
               A508EmpChaveParceiro = AV14EmpChaveParceiro;
            }
            /* Using cursor P00493 */
            pr_default.execute(1, new Object[] {A170EmpChvCript, A451EmpAmbiente, A508EmpChaveParceiro, A1EmpCodigo, A169ProCodigo});
            pr_default.close(1);
            // After the update, TNUC007Produtos is flagged as modified in the data store's smart
            // cache, so cached query results on it count as out of date.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
            // Only the first row for the EmpCodigo and ProCodigo pair is processed.
            if (true) break;
         }
         pr_default.close(0);
         if ( AV17GXLvl6 == 0 )
         {
            // An environment input of 0 is stored and returned as 2, while a non-zero input such
            // as 3 is stored as given.
            if ( (0==AV13Ambiente) )
            {
               AV13Ambiente = 2 ;
            }
            A1EmpCodigo = AV8EmpCodigo;
            A169ProCodigo = AV9ProCodigo;
            // Unlike the update path, blank key or partner-key inputs are inserted as they are.
            A170EmpChvCript = AV10EmpChvCript;
            A508EmpChaveParceiro = AV14EmpChaveParceiro;
            A171EmpDadRelevantes = "";
            A172EmpLic = "";
            A451EmpAmbiente = AV13Ambiente;
            // With the n-flags false, setParameters binds the values instead of NULL, so
            // EmpWLAtivo is stored as "N" and EmpModComercial as 0.
            A1438EmpWLAtivo = "N";
            n1438EmpWLAtivo = false;
            A1580EmpModComercial = 0;
            n1580EmpModComercial = false;
            A2156EmpLicMigradaInHouse = false;
            /* Using cursor P00494 */
            pr_default.execute(2, new Object[] {A1EmpCodigo, A169ProCodigo, A170EmpChvCript, A171EmpDadRelevantes, A172EmpLic, A451EmpAmbiente, A508EmpChaveParceiro, n1438EmpWLAtivo, A1438EmpWLAtivo, n1580EmpModComercial, A1580EmpModComercial, A2156EmpLicMigradaInHouse});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
            // Insert status 1 is treated as failure: Gx_err is set to 1 with the GXM_noupdate
            // message. Any other status clears both.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "";
            }
         }
         // cleanup ends every run, so its commit covers whichever update or insert was done.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before closing; it also ends the transaction that holds the select's
         // update lock.
         context.CommitDataStores( "plic009",pr_default);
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

      /// <summary>
      /// Resets the fields and allocates the one-element buffers, then creates pr_default with one
      /// buffer list per cursor index. Only cursor 0 returns data, so the update and insert entries
      /// are empty.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00492_A169ProCodigo = new long[1] ;
         P00492_A1EmpCodigo = new long[1] ;
         P00492_A170EmpChvCript = new string[] {""} ;
         P00492_A451EmpAmbiente = new short[1] ;
         P00492_A508EmpChaveParceiro = new string[] {""} ;
         A170EmpChvCript = "";
         A508EmpChaveParceiro = "";
         A171EmpDadRelevantes = "";
         A172EmpLic = "";
         A1438EmpWLAtivo = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new plic009__default(),
            new Object[][] {
                new Object[] {
               P00492_A169ProCodigo, P00492_A1EmpCodigo, P00492_A170EmpChvCript, P00492_A451EmpAmbiente, P00492_A508EmpChaveParceiro
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

   }

   public class plic009__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once by the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// The array position is the cursor number passed to pr_default.execute: 0 is the select, 1
      /// the update and 2 the insert, in the same order as def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP00492;
         prmP00492 = new Object[] {
         new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV9ProCodigo",SqlDbType.Decimal,10,0}
         } ;
         Object[] prmP00493;
         prmP00493 = new Object[] {
         new Object[] {"@EmpChvCript",SqlDbType.Char,32,0} ,
         new Object[] {"@EmpAmbiente",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@EmpChaveParceiro",SqlDbType.VarChar,40,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0}
         } ;
         Object[] prmP00494;
         prmP00494 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@EmpChvCript",SqlDbType.Char,32,0} ,
         new Object[] {"@EmpDadRelevantes",SqlDbType.VarChar,200,0} ,
         new Object[] {"@EmpLic",SqlDbType.VarChar,100,0} ,
         new Object[] {"@EmpAmbiente",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@EmpChaveParceiro",SqlDbType.VarChar,40,0} ,
         new Object[] {"@EmpWLAtivo",SqlDbType.VarChar,1,0} ,
         new Object[] {"@EmpModComercial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@EmpLicMigradaInHouse",SqlDbType.Bit,4,0}
         } ;
         // The select takes UPDLOCK so the matched row stays locked for update until commit. Each
         // parameter list follows the order of its @ placeholders, which setParameters binds by
         // position. The insert also writes fixed literals into the license columns that are not
         // passed in.
         def= new CursorDef[] {
             new CursorDef("P00492", "SELECT [ProCodigo], [EmpCodigo], [EmpChvCript], [EmpAmbiente], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [ProCodigo] = @AV9ProCodigo ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORSCROLLSENSITIVITY, false, this,prmP00492,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00493", "UPDATE [TNUC007Produtos] SET [EmpChvCript]=@EmpChvCript, [EmpAmbiente]=@EmpAmbiente, [EmpChaveParceiro]=@EmpChaveParceiro  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORSCROLLSENSITIVITY,prmP00493)
            ,new CursorDef("P00494", "INSERT INTO [TNUC007Produtos]([EmpCodigo], [ProCodigo], [EmpChvCript], [EmpDadRelevantes], [EmpLic], [EmpAmbiente], [EmpChaveParceiro], [EmpWLAtivo], [EmpModComercial], [EmpLicMigradaInHouse], [EmpChvLicenca], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpDatAtivacaoLic], [EmpDatInativacaoLic]) VALUES(@EmpCodigo, @ProCodigo, @EmpChvCript, @EmpDadRelevantes, @EmpLic, @EmpAmbiente, @EmpChaveParceiro, @EmpWLAtivo, @EmpModComercial, @EmpLicMigradaInHouse, '', '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00494)
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // Copies result columns 1 to 5, in SELECT order, into element 0 of each buffer;
             // column 3 is read with width 32 to match its Char(32) type.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((long[]) buf[1])[0] = rslt.getLong(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 32) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                return;
       }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
       switch ( cursor )
       {
             // Parameter positions follow the placeholders: company then product for the select,
             // and the three new values then the key for the update.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (long)parms[4]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                // parms[7] and parms[9] are null flags paired with the value after each: true
                // binds NULL, and false binds parms[8] or parms[10].
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 8 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(8, (string)parms[8]);
                }
                if ( (bool)parms[9] )
                {
                   stmt.setNull( 9 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(9, (long)parms[10]);
                }
                // The bit column is bound straight from the bool.
                stmt.SetParameter(10, (bool)parms[11]);
                return;
       }
     }

  }

}
