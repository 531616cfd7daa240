/*
 * Reads the first product row for a company code and passes its code and licence status text to
 * plic012, which returns a numeric request status. The result is decided in order: an environment
 * value other than 1, 2 or 3 gives "N" with error 917; otherwise a status other than 3 gives "N"
 * with error 916; otherwise "S" with code 0 and an empty description. Each error description is
 * the pcfe025 text for its code, formatted with the description of the status. plic015__default
 * defines the query, binds the company code and copies each result column into the buffers that
 * initialize creates.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class plic015 : GeneXus.Procedure.GXProcedure
   {
      public plic015( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public plic015( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           out String aP1_Autorizado ,
                           out short aP2_ErrorCode ,
                           out String aP3_ErrorDsc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9Autorizado = "" ;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_Autorizado=this.AV9Autorizado;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      public String executeUdp( long aP0_EmpCodigo ,
                                out String aP1_Autorizado ,
                                out short aP2_ErrorCode )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9Autorizado = "" ;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_Autorizado=this.AV9Autorizado;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         // executeUdp returns the error description; aP3_ErrorDsc here is the private field, not
         // an argument.
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Queues a new instance and returns at once; the out values are read from this instance's
      /// fields, not from the queued one.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 out String aP1_Autorizado ,
                                 out short aP2_ErrorCode ,
                                 out String aP3_ErrorDsc )
      {
         plic015 objplic015;
         objplic015 = new plic015();
         objplic015.AV8EmpCodigo = aP0_EmpCodigo;
         objplic015.AV9Autorizado = "" ;
         objplic015.AV10ErrorCode = 0 ;
         objplic015.AV11ErrorDsc = "" ;
         objplic015.context.SetSubmitInitialConfig(context);
         objplic015.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objplic015);
         aP1_Autorizado=this.AV9Autorizado;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plic015)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00XC2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // The query returns at most one row because of TOP 1, and the loop breaks after it
         // anyway.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00XC2_A1EmpCodigo[0];
            A451EmpAmbiente = P00XC2_A451EmpAmbiente[0];
            A1435EmpStatusLicenca = P00XC2_A1435EmpStatusLicenca[0];
            A169ProCodigo = P00XC2_A169ProCodigo[0];
            AV12EmpAmbiente = A451EmpAmbiente;
            // plic012 receives the row's company code and status text and sets
            // AV15StatusSolLicenca and AV14isLicencaValida; only the status is used below.
            new plic012(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV15StatusSolLicenca, out  AV14isLicencaValida) ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // With no row, AV12EmpAmbiente and AV15StatusSolLicenca keep their earlier values, which
         // are 0 on a fresh instance, so an unknown company code falls into this 917 branch. The
         // environment check comes first, so a bad environment reports 917 even when the status is
         // also not 3.
         if ( (AV12EmpAmbiente != 1) && (AV12EmpAmbiente != 2) && (AV12EmpAmbiente != 3) )
         {
            AV9Autorizado = "N";
            AV10ErrorCode = 917;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
            // The pcfe025 text is used as a format string, with the status description as its
            // first argument and empty strings for the rest.
            AV11ErrorDsc = StringUtil.Format( GXt_char1, gxdomainstatussollicenca.getDescription(context,AV15StatusSolLicenca), "", "", "", "", "", "", "", "");
         }
         else if ( AV15StatusSolLicenca != 3 )
         {
            AV9Autorizado = "N";
            AV10ErrorCode = 916;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
            AV11ErrorDsc = StringUtil.Format( GXt_char1, gxdomainstatussollicenca.getDescription(context,AV15StatusSolLicenca), "", "", "", "", "", "", "", "");
         }
         else
         {
            AV9Autorizado = "S";
            AV10ErrorCode = 0;
            AV11ErrorDsc = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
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
         scmdbuf = "";
         P00XC2_A1EmpCodigo = new long[1] ;
         P00XC2_A451EmpAmbiente = new short[1] ;
         P00XC2_A1435EmpStatusLicenca = new String[] {""} ;
         P00XC2_A169ProCodigo = new long[1] ;
         A1435EmpStatusLicenca = "";
         GXt_char1 = "";
         // The single inner array holds cursor 0's buffers, in the same order that getResults
         // writes into them.
         pr_default = new DataStoreProvider(context, new plic015__default(),
            new Object[][] {
                new Object[] {
               P00XC2_A1EmpCodigo, P00XC2_A451EmpAmbiente, P00XC2_A1435EmpStatusLicenca, P00XC2_A169ProCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A451EmpAmbiente ;
      private short AV12EmpAmbiente ;
      private short AV15StatusSolLicenca ;
      private short AV10ErrorCode ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private String scmdbuf ;
      private String GXt_char1 ;
      private bool AV14isLicencaValida ;
      private String AV11ErrorDsc ;
      private String A1435EmpStatusLicenca ;
      private String AV9Autorizado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00XC2_A1EmpCodigo ;
      private short[] P00XC2_A451EmpAmbiente ;
      private String[] P00XC2_A1435EmpStatusLicenca ;
      private long[] P00XC2_A169ProCodigo ;
      private String aP1_Autorizado ;
      private short aP2_ErrorCode ;
      private String aP3_ErrorDsc ;
   }

   /// <summary>
   /// Describes the single cursor used by plic015: its SQL and parameter, and how parameters and
   /// result columns are moved.
   /// </summary>
   public class plic015__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is shared by all instances and built only on the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XC2;
            prmP00XC2 = new Object[] {
            new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0}
            };
            // NOLOCK lets the read run without shared locks, so it may see uncommitted rows; TOP 1
            // limits the result to one row for the company.
            def= new CursorDef[] {
                new CursorDef("P00XC2", "SELECT TOP 1 [EmpCodigo], [EmpAmbiente], [EmpStatusLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XC2,1, 0,true,true )
            };
         }
      }

      /// <summary>
      /// Columns are read by position in SELECT order, 1 to 4, into buffers 0 to 3: EmpCodigo,
      /// EmpAmbiente, EmpStatusLicenca and ProCodigo.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the company code to @AV8EmpCodigo, the query's only parameter; for
                  // example, a call with 42 sends 42 to the WHERE clause.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
