/*
 * Inserts one BlackList row from seven values passed in by the caller. It reports whether the
 * insert was refused as a duplicate, and it returns any caught exception as text instead of
 * throwing it. Each execute entry point copies its arguments into fields and runs the insert. It
 * then copies the two result fields back to out parameters. ExecutePrivate binds those fields to
 * the single insert cursor that adicionaremailtodoscampos__default defines, and initialize must
 * run first because it builds the data-store provider that the insert uses. cleanup commits
 * through that provider and closes connections only for a standalone instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
   public class adicionaremailtodoscampos : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain=true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public adicionaremailtodoscampos( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and its connections, and IsMain=false leaves
      /// closing them to the caller.
      /// </summary>
      public adicionaremailtodoscampos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both outputs are reset before the run, so the caller sees false and an empty string unless
      /// ExecutePrivate changes them.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           short aP1_BlkTipo ,
                           long aP2_BlkCantBloqueos ,
                           DateTime aP3_BlkFechaRegistro ,
                           string aP4_BlkEstado ,
                           string aP5_BlkWhiteList ,
                           DateTime aP6_BlkFechaLiberacion ,
                           out bool aP7_isEmailJaExistia ,
                           out string aP8_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkCantBloqueos = aP2_BlkCantBloqueos;
         this.AV12BlkFechaRegistro = aP3_BlkFechaRegistro;
         this.AV13BlkEstado = aP4_BlkEstado;
         this.AV15BlkWhiteList = aP5_BlkWhiteList;
         this.AV14BlkFechaLiberacion = aP6_BlkFechaLiberacion;
         this.AV16isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         initialize();
         ExecutePrivate();
         aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
         aP8_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Same as execute but returns the exception text; the aP8_Exception field only receives the
      /// out value, which is then returned from AV8Exception.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                short aP1_BlkTipo ,
                                long aP2_BlkCantBloqueos ,
                                DateTime aP3_BlkFechaRegistro ,
                                string aP4_BlkEstado ,
                                string aP5_BlkWhiteList ,
                                DateTime aP6_BlkFechaLiberacion ,
                                out bool aP7_isEmailJaExistia )
      {
         execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkCantBloqueos, aP3_BlkFechaRegistro, aP4_BlkEstado, aP5_BlkWhiteList, aP6_BlkFechaLiberacion, out aP7_isEmailJaExistia, out aP8_Exception);
         return AV8Exception ;
      }

      /// <summary>
      /// Calls SubmitImpl rather than calling initialize and ExecutePrivate directly; the out
      /// parameters get whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 short aP1_BlkTipo ,
                                 long aP2_BlkCantBloqueos ,
                                 DateTime aP3_BlkFechaRegistro ,
                                 string aP4_BlkEstado ,
                                 string aP5_BlkWhiteList ,
                                 DateTime aP6_BlkFechaLiberacion ,
                                 out bool aP7_isEmailJaExistia ,
                                 out string aP8_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkCantBloqueos = aP2_BlkCantBloqueos;
         this.AV12BlkFechaRegistro = aP3_BlkFechaRegistro;
         this.AV13BlkEstado = aP4_BlkEstado;
         this.AV15BlkWhiteList = aP5_BlkWhiteList;
         this.AV14BlkFechaLiberacion = aP6_BlkFechaLiberacion;
         this.AV16isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         SubmitImpl();
         aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
         aP8_Exception=this.AV8Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV8Exception = "";
         AV16isEmailJaExistia = false;
         try
         {
            /* Using cursor P01G42 */
            A2068BlkEmail = AV9BlkEmail;
            // Inputs are copied into the column fields bound to the cursor. BlkTipo,
            // BlkCantBloqueos and BlkFechaLiberacion each also have a null flag, which is cleared
            // whatever the value, so none is marked null, not even a DateTime.MinValue release
            // date.
            A2069BlkTipo = AV10BlkTipo;
            n2069BlkTipo = false;
            A2070BlkCantBloqueos = AV11BlkCantBloqueos;
            n2070BlkCantBloqueos = false;
            A2071BlkFechaRegistro = AV12BlkFechaRegistro;
            A2072BlkFechaLiberacion = AV14BlkFechaLiberacion;
            n2072BlkFechaLiberacion = false;
            A2197BlkEstado = AV13BlkEstado;
            A2200BlkWhiteList = AV15BlkWhiteList;
            // The argument order must match the cursor's parameter list, with each nullable
            // parameter preceded by its flag: seven parameters, three of them nullable, give the
            // ten entries here.
            pr_default.execute(0, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2200BlkWhiteList});
            pr_default.close(0);
            // Tells the smart cache provider that the BlackList table changed after the insert.
            pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
            // Status 1 from the insert is treated as the e-mail already being present. The context
            // error and the GXM_noupdate message are set and the duplicate output becomes true,
            // without raising an exception.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               AV16isEmailJaExistia = true;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         catch ( Exception e )
         {
            // Any exception, including one thrown by the insert, is turned into its full text for
            // the caller, and execution still reaches cleanup.
            AV8Exception = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits through the provider even when ExecutePrivate caught an exception, before
         // cursors and connections are closed.
         context.CommitDataStores("blacklistemails.adicionaremailtodoscampos",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Exception = "";
         A2068BlkEmail = "";
         A2071BlkFechaRegistro = DateTime.MinValue;
         A2072BlkFechaLiberacion = DateTime.MinValue;
         A2197BlkEstado = "";
         A2200BlkWhiteList = "";
         Gx_emsg = "";
         // The provider gets one empty buffer set because the insert cursor returns no rows.
         pr_default = new DataStoreProvider(context, new adicionaremailtodoscampos__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV10BlkTipo ;
      private short A2069BlkTipo ;
      private int GX_INS267 ;
      private long AV11BlkCantBloqueos ;
      private long A2070BlkCantBloqueos ;
      private string Gx_emsg ;
      private DateTime AV12BlkFechaRegistro ;
      private DateTime AV14BlkFechaLiberacion ;
      private DateTime A2071BlkFechaRegistro ;
      private DateTime A2072BlkFechaLiberacion ;
      private bool AV16isEmailJaExistia ;
      private bool n2069BlkTipo ;
      private bool n2070BlkCantBloqueos ;
      private bool n2072BlkFechaLiberacion ;
      private string AV9BlkEmail ;
      private string AV13BlkEstado ;
      private string AV15BlkWhiteList ;
      private string AV8Exception ;
      private string A2068BlkEmail ;
      private string A2197BlkEstado ;
      private string A2200BlkWhiteList ;
      private IGxDataStore dsDashboards;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private bool aP7_isEmailJaExistia ;
      private string aP8_Exception ;
   }

   /// <summary>
   /// Supplies the insert cursor's SQL and parameter definitions to the data-store provider.
   /// </summary>
   public class adicionaremailtodoscampos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once, on the first getCursors call, and shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The parameter sizes limit BlkEmail to 100 characters and BlkEstado and BlkWhiteList to
          // one; only BlkTipo, BlkCantBloqueos and BlkFechaLiberacion accept null.
          def = new CursorDef[] {
          new CursorDef("P01G42", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion], [BlkEstado], [BlkWhiteList]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion, @BlkEstado, @BlkWhiteList)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@BlkFechaRegistro",GXType.DateTime,8,8) ,new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@BlkEstado",GXType.NVarChar,1,0) ,new ParDef("@BlkWhiteList",GXType.NVarChar,1,0)})
       };
       }
    }

    /// <summary>
    /// Empty because the insert cursor reads no columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
