/*
 * Applies one database upgrade step: it asks pnuc089 for the DBMS name and returns its error text,
 * runs four DDL statements in either an Oracle form or a bracketed SQL Server form, deletes some
 * preference rows, then fills empty branch names in TNUC007. It can be started from the command
 * line through Main, in-process through execute or executeUdp, or on a thread pool through
 * executeSubmit. Each DDL step puts its text in AV13SQL and then calls S111, which runs and clears
 * it. A failure rolls back the data stores and returns the exception text in AV11ErrorDsc. The
 * apupd102__default helper defines the three cursors (0 delete, 1 select, 2 update) that
 * pr_default runs by index.
 */
using System;
using System.Collections;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class apupd102 : GeneXus.Windows.GXWinProcedure
   {
      private short AV10ErrorCode ;
      private long A1EmpCodigo ;
      private String cmdBuffer ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private bool returnInSub ;
      private String AV13SQL ;
      private String AV11ErrorDsc ;
      private String AV8DBMS ;
      private String AV9ErroDsc ;
      private String A563EmpNomSucursal ;
      private String A2EmpNomComercial ;
      private String A810EmpRazSocial ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private String[] P00PU3_A156EmpRuc ;
      private String[] P00PU3_A563EmpNomSucursal ;
      private String[] P00PU3_A2EmpNomComercial ;
      private String[] P00PU3_A810EmpRazSocial ;
      private long[] P00PU3_A1EmpCodigo ;
      private String aP0_ErrorDsc ;
      public static int Main( String[] args )
      {
        try
        {
          ArrayList realArgs = new ArrayList();
          foreach (string arg in args)
          {
            // The prefix "\config:" is 8 characters, so Substring(8) keeps the path after it; for
            // example "\config:app.config" sets ConfigFileName to "app.config". Such arguments are
            // not passed on to the procedure.
            if (arg.StartsWith("\\config:"))
              GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
            else
              realArgs.Add(arg);
          }
          args = (string[]) realArgs.ToArray(typeof(string));
          java.lang.Class reflectedClass = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd102_wrapper"));
          com.genexus.Application.init(reflectedClass);
          com.genexus.ModelContext context = new com.genexus.ModelContext(reflectedClass);
          GeneXus.Windows.GXJWin win = new apupd102_wrapper(-1, context);
          apupd102 pgm = new GeneXus.Programs.apupd102(-1, context);
          com.genexus.Application.realMainProgram = win;
          pgm.executeCmdLine(args);
          return 0;
        }
        catch ( Exception e )
        {
           GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
           throw e;
        }
      }
      public void executeCmdLine( String[] args )
      {
        String aP0_ErrorDsc = new String(' ',0) ;
        if ( 0 < args.Length )
           aP0_ErrorDsc = args[0];
        else
           aP0_ErrorDsc = "" ;
        this.execute(out aP0_ErrorDsc );
      }
      /// <summary>
      /// Entry-point constructors create their own GxContext and load its data stores, and they set
      /// IsMain so that cleanup commits and closes connections.
      /// </summary>
      public apupd102( int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd, jContext )
      {
        IsMain = true;
        this.context = new GeneXus.Application.GxContext();
        GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( this.context);
        this.context.SetDefaultTheme("Blank");
        this.dsDefault = this.context.GetDataStore("Default");
      }
      public apupd102( )
      {
	this.context = new GeneXus.Application.GxContext();
	GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( this.context);
	this.dsDefault = context.GetDataStore("Default");
	IsMain = true;
	context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructors that take a caller's context share its data stores and clear IsMain, so
      /// cleanup does not commit and leaves the transaction to the caller.
      /// </summary>
      public apupd102( IGxContext context ) : base( -1, null )
      {
	this.context = context;
        IsMain = false;
        this.dsDefault = context.GetDataStore("Default");
      }

      public apupd102( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd, jContext )
      {
	this.context = context;
	IsMain = false;
        this.dsDefault = context.GetDataStore("Default");
      }
      public void release( )
      {
      }
      /// <summary>
      /// Runs synchronously and hands back AV11ErrorDsc, which stays empty unless pnuc089 or the
      /// catch in executePrivate filled it.
      /// </summary>
      public void execute( out String aP0_ErrorDsc )
      {
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV11ErrorDsc;
      }
      public String executeUdp( )
      {
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV11ErrorDsc;
         return AV11ErrorDsc ;
      }
      /// <summary>
      /// Queues a fresh instance on the thread pool and returns at once without waiting for it, so
      /// the out value is this instance's AV11ErrorDsc, not the queued run's result.
      /// </summary>
      public void executeSubmit( out String aP0_ErrorDsc )
      {
         apupd102 objapupd102;
         objapupd102 = new apupd102();
         objapupd102.AV11ErrorDsc = "" ;
         objapupd102.context.SetSubmitInitialConfig(context);
         objapupd102.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapupd102);
         aP0_ErrorDsc=this.AV11ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apupd102)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
           GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
           // The exception is logged and not rethrown, since nothing on the pool thread would
           // catch it.
         }
      }

      private void executePrivate()
      {

                try
                {
                    // pnuc089 sets AV8DBMS, and only an exact "oracle" picks the Oracle syntax;
                    // any other value, including an empty one, takes the bracketed branch.
                    new pnuc089(context, remoteHandle, jContext).execute( out  AV8DBMS, out  AV11ErrorDsc);
                    if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
                    {
                        AV13SQL = "ALTER TABLE TNUC007RUTTareasAgendadas ADD ( EmpTarDataInicio DATE )";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                        AV13SQL = "ALTER TABLE TNUC007RUT ADD ( EmpResMes NUMERIC(2) )";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                        // The column is added with DEFAULT 0 so that existing rows get 0, and the
                        // next statement removes the default so that later inserts no longer
                        // receive it.
                        AV13SQL = "ALTER TABLE TCAE001Empresas ADD ( EmpCAETpoEmissao NUMERIC(1) DEFAULT 0)";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                        AV13SQL = "ALTER TABLE TCAE001Empresas MODIFY EmpCAETpoEmissao DEFAULT NULL";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                    }
                    else
                    {
                        AV13SQL = "ALTER TABLE [TNUC007RUTTareasAgendadas] ADD [EmpTarDataInicio] DATETIME NULL";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                        AV13SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpResMes] SMALLINT NULL";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                        // WITH VALUES fills existing rows with the default 0 even though the
                        // column is nullable. The named constraint lets the next statement drop
                        // the default again.
                        AV13SQL = "ALTER TABLE [TCAE001Empresas] ADD [EmpCAETpoEmissao] smallint NULL CONSTRAINT EmpCAETpoEmissaoTCAE001Empresas_DEFAULT DEFAULT 0 WITH VALUES";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                        AV13SQL = "ALTER TABLE [TCAE001Empresas] DROP CONSTRAINT EmpCAETpoEmissaoTCAE001Empresas_DEFAULT";
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                    }
                    // Data changes run only after all the DDL has succeeded: first the preference
                    // delete, then the branch-name fill.
                    S121 ();
                    if (returnInSub) { cleanup(); return; }
                    S131 ();
                    if (returnInSub) { cleanup(); return; }
                }
                catch ( Exception e )
                {
                   // The DDL already run is not covered by this rollback on most databases. Only
                   // pending data changes are undone.
                   context.RollbackDataStores("PUPD102");
                   AV10ErrorCode = 101;
                   AV9ErroDsc = e.ToString();
                   // Puts the exception text first and keeps any earlier message in brackets; for
                   // example exception "X" and earlier text "Y" give "X - [ Y ]".
                   AV11ErrorDsc = AV9ErroDsc + " - [ " + AV11ErrorDsc + " ]";
                }
                cleanup();
      }

      /// <summary>
      /// Runs AV13SQL as a raw statement on the default data store and then empties it, so calling
      /// S111 a second time without new text does nothing. Text that is empty or only blanks is
      /// skipped.
      /// </summary>
      protected void S111( )
      {
                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) )
                {
                    cmdBuffer = " " + AV13SQL ;
                    RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                    // GX_NOMASK leaves database errors unmasked, so a failing statement surfaces
                    // as an exception and reaches the catch in executePrivate.
                    RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                    AV13SQL = "" ;
                }
      }

      /// <summary>
      /// Runs cursor 0, which deletes TNUC002Preferencias rows with PrfUsrPreferencia = 1. It then
      /// marks that table as updated in the smart cache so that cached reads of it are refreshed.
      /// </summary>
      protected void S121( )
      {
                /* Using cursor P00PU2 */
                pr_default.execute(0);
                pr_default.close(0);
                dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
      }

      /// <summary>
      /// Walks cursor 1, which holds every TNUC007 row with an empty EmpNomSucursal joined to its
      /// TNUC007RUT row by EmpRuc. Each row is updated through cursor 2 before the loop advances.
      /// </summary>
      protected void S131( )
      {
                /* Using cursor P00PU3 */
                pr_default.execute(1);
                // The loop ends when getStatus reports 101 for cursor 1, and each readNext refills
                // the one-slot P00PU3 arrays with the next row.
                while ( (pr_default.getStatus(1) != 101) )
                {
                   A156EmpRuc = P00PU3_A156EmpRuc[0] ;
                   A563EmpNomSucursal = P00PU3_A563EmpNomSucursal[0] ;
                   A2EmpNomComercial = P00PU3_A2EmpNomComercial[0] ;
                   A810EmpRazSocial = P00PU3_A810EmpRazSocial[0] ;
                   A1EmpCodigo = P00PU3_A1EmpCodigo[0] ;
                   A810EmpRazSocial = P00PU3_A810EmpRazSocial[0] ;
                   // The trade name is preferred; the legal name is used only when the trade name
                   // is empty or blank. Substring from position 1 for 20 characters keeps at most
                   // 20 characters, which matches the VarChar 20 parameter of the update.
                   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2EmpNomComercial)) )
                   {
                      A563EmpNomSucursal = StringUtil.Substring( A2EmpNomComercial, 1, 20);
                   }
                   else
                   {
                      A563EmpNomSucursal = StringUtil.Substring( A810EmpRazSocial, 1, 20);
                   }
                   /* Using cursor P00PU4 */
                   pr_default.execute(2, new Object[] {A563EmpNomSucursal, A1EmpCodigo});
                   pr_default.close(2);
                   dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
                   pr_default.readNext(1);
                }
                pr_default.close(1);
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Called on every exit path of executePrivate, so the commit here also runs after a
      /// rollback. It ends with exitApplication whether or not the instance is main.
      /// </summary>
      public override void cleanup( )
      {
        CloseOpenCursors();
        if ( IsMain )
        {
           context.CommitDataStores("PUPD102");
           context.CloseConnections();
        }
        exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
        AV8DBMS = "" ;
        AV13SQL = "" ;
        AV9ErroDsc = "" ;
        cmdBuffer = "" ;
        scmdbuf = "" ;
        P00PU3_A156EmpRuc = new String[] {""} ;
        P00PU3_A563EmpNomSucursal = new String[] {""} ;
        P00PU3_A2EmpNomComercial = new String[] {""} ;
        P00PU3_A810EmpRazSocial = new String[] {""} ;
        P00PU3_A1EmpCodigo = new long[1] ;
        A156EmpRuc = "" ;
        A563EmpNomSucursal = "" ;
        A2EmpNomComercial = "" ;
        A810EmpRazSocial = "" ;
        // The outer array lines up with cursor indexes 0 to 2. Only the select cursor 1 has output
        // buffers, and their order is the order getResults writes.
        pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apupd102__default(),
          new Object[][] {
              new Object[] {
              },
              new Object[] {
               P00PU3_A156EmpRuc, P00PU3_A563EmpNomSucursal, P00PU3_A2EmpNomComercial, P00PU3_A810EmpRazSocial, P00PU3_A1EmpCodigo
              }
              , new Object[] {
              }
          }
        );
        // Clears the context error code before any cursor runs.
        context.Gx_err = 0;
      }
   }

   public class apupd102__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// def is static, so the cursor definitions are built once and then shared by every instance
      /// of the helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions() ;
         // The array positions are the cursor numbers used by pr_default.execute, getResults and
         // setParameters: 0 delete, 1 forEach select, 2 update.
         return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
            ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
            ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PU2;
            prmP00PU2 = new Object[] {
            } ;
            Object[] prmP00PU3;
            prmP00PU3 = new Object[] {
            } ;
            String sSelectStringVar;
            // UPDLOCK on TNUC007 holds update locks on the rows being read while S131 rewrites
            // them. NOLOCK on TNUC007RUT reads the legal names without taking shared locks.
            sSelectStringVar = "SELECT T1.[EmpRuc], T1.[EmpNomSucursal], T1.[EmpNomComercial], T2.[EmpRazSocial], T1.[EmpCodigo] FROM ([TNUC007] T1 WITH (UPDLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE (T1.[EmpNomSucursal] = '') ORDER BY T1.[EmpCodigo] ";
            String sDeleteStringVar;
            sDeleteStringVar = "DELETE FROM [TNUC002Preferencias]  WHERE [PrfUsrPreferencia] = 1";
            Object[] prmP00PU4;
            prmP00PU4 = new Object[] {
            new Object[] {"@EmpNomSucursal",SqlDbType.VarChar,20,0} ,
            new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
            } ;
            String sUpdateStringVar;
            sUpdateStringVar = "UPDATE [TNUC007] SET [EmpNomSucursal]=@EmpNomSucursal  WHERE [EmpCodigo] = @EmpCodigo";
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00PU2", sDeleteStringVar, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PU2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00PU3", sSelectStringVar, true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PU3,1,0,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00PU4", sUpdateStringVar, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PU4)
            };
         }
      }

      /// <summary>
      /// Only cursor 1 returns rows. Each column goes into element 0 of the matching buffer
      /// registered in initialize, where S131 reads it; EmpRuc is read as a fixed 12-character
      /// string.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 12);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
         }
      }

      /// <summary>
      /// Only cursor 2 takes parameters, as name then code; the code is passed as a long for the
      /// Decimal(10) parameter.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 2 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
