/*
 * Inserts one notification row into table TNUC017 from the twenty-one values passed to execute.
 * The arguments are first copied into AV fields, and ExecutePrivate then copies them into A column
 * fields. Alongside each nullable column it sets a boolean n flag, and it takes the row's
 * timestamp from pnuc140. The pnuc583__default helper supplies the only cursor that is used, a
 * parameterized INSERT; the dashboards and logs helpers define none. After the insert, the outcome
 * is reported through context.Gx_err and Gx_emsg, the work is committed, and cleanup closes
 * cursors, and also connections when the procedure owns its context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Buffers;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Diagnostics;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object used for a single call: execute runs initialize and then ExecutePrivate,
   /// which ends by calling cleanup.
   /// </summary>
   public class pnuc583 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup will close the connections this instance opened.
      /// </summary>
      public pnuc583( )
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
      /// Used when another procedure calls this one: it shares the caller's context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc583( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the insert synchronously. initialize must run before ExecutePrivate because it
      /// creates pr_default, the provider the insert cursor runs on. Note that aP19 goes to
      /// AV28hash1 and aP20 to AV27hash2; the field numbers do not follow the argument order.
      /// </summary>
      public void execute( long aP0_NotSequencial ,
                           short aP1_NotAcao ,
                           short aP2_NotCodigo ,
                           short aP3_NotStatus ,
                           string aP4_NotDescricao ,
                           string aP5_NotEmpRuc ,
                           long aP6_EmpCodigo ,
                           short aP7_NotEmpCodDGISucursal ,
                           short aP8_CFEtipo ,
                           string aP9_CFESerie ,
                           int aP10_CFENumero ,
                           long aP11_NotUsrCodigo ,
                           long aP12_NotCAESecuencial ,
                           long aP13_NotCAEFxaSecuencial ,
                           long aP14_NotCerSecuencial ,
                           DateTime aP15_NotRptFchFirma ,
                           int aP16_NotRptSecuencial ,
                           long aP17_NotPdeCodigo ,
                           string aP18_NotEntRutEmi ,
                           decimal aP19_hash1 ,
                           decimal aP20_hash2 )
      {
         this.AV9NotSequencial = aP0_NotSequencial;
         this.AV10NotAcao = aP1_NotAcao;
         this.AV11NotCodigo = aP2_NotCodigo;
         this.AV12NotStatus = aP3_NotStatus;
         this.AV8NotDescricao = aP4_NotDescricao;
         this.AV13NotEmpRuc = aP5_NotEmpRuc;
         this.AV14EmpCodigo = aP6_EmpCodigo;
         this.AV15NotEmpCodDGISucursal = aP7_NotEmpCodDGISucursal;
         this.AV16CFEtipo = aP8_CFEtipo;
         this.AV17CFESerie = aP9_CFESerie;
         this.AV18CFENumero = aP10_CFENumero;
         this.AV19NotUsrCodigo = aP11_NotUsrCodigo;
         this.AV20NotCAESecuencial = aP12_NotCAESecuencial;
         this.AV26NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
         this.AV21NotCerSecuencial = aP14_NotCerSecuencial;
         this.AV22NotRptFchFirma = aP15_NotRptFchFirma;
         this.AV23NotRptSecuencial = aP16_NotRptSecuencial;
         this.AV24NotPdeCodigo = aP17_NotPdeCodigo;
         this.AV25NotEntRutEmi = aP18_NotEntRutEmi;
         this.AV28hash1 = aP19_hash1;
         this.AV27hash2 = aP20_hash2;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same arguments as execute and stores them the same way, but passes control to
      /// SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_NotSequencial ,
                                 short aP1_NotAcao ,
                                 short aP2_NotCodigo ,
                                 short aP3_NotStatus ,
                                 string aP4_NotDescricao ,
                                 string aP5_NotEmpRuc ,
                                 long aP6_EmpCodigo ,
                                 short aP7_NotEmpCodDGISucursal ,
                                 short aP8_CFEtipo ,
                                 string aP9_CFESerie ,
                                 int aP10_CFENumero ,
                                 long aP11_NotUsrCodigo ,
                                 long aP12_NotCAESecuencial ,
                                 long aP13_NotCAEFxaSecuencial ,
                                 long aP14_NotCerSecuencial ,
                                 DateTime aP15_NotRptFchFirma ,
                                 int aP16_NotRptSecuencial ,
                                 long aP17_NotPdeCodigo ,
                                 string aP18_NotEntRutEmi ,
                                 decimal aP19_hash1 ,
                                 decimal aP20_hash2 )
      {
         this.AV9NotSequencial = aP0_NotSequencial;
         this.AV10NotAcao = aP1_NotAcao;
         this.AV11NotCodigo = aP2_NotCodigo;
         this.AV12NotStatus = aP3_NotStatus;
         this.AV8NotDescricao = aP4_NotDescricao;
         this.AV13NotEmpRuc = aP5_NotEmpRuc;
         this.AV14EmpCodigo = aP6_EmpCodigo;
         this.AV15NotEmpCodDGISucursal = aP7_NotEmpCodDGISucursal;
         this.AV16CFEtipo = aP8_CFEtipo;
         this.AV17CFESerie = aP9_CFESerie;
         this.AV18CFENumero = aP10_CFENumero;
         this.AV19NotUsrCodigo = aP11_NotUsrCodigo;
         this.AV20NotCAESecuencial = aP12_NotCAESecuencial;
         this.AV26NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
         this.AV21NotCerSecuencial = aP14_NotCerSecuencial;
         this.AV22NotRptFchFirma = aP15_NotRptFchFirma;
         this.AV23NotRptSecuencial = aP16_NotRptSecuencial;
         this.AV24NotPdeCodigo = aP17_NotPdeCodigo;
         this.AV25NotEntRutEmi = aP18_NotEntRutEmi;
         this.AV28hash1 = aP19_hash1;
         this.AV27hash2 = aP20_hash2;
         SubmitImpl();
      }

      /// <summary>
      /// Builds the column values for the INSERT. For nullable columns, setting the n flag to false
      /// sends the value and setting it to true sends NULL. The status read back from the cursor
      /// decides whether an error is reported.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         A1089NotSequencial = AV9NotSequencial;
         A427NotAcao = AV10NotAcao;
         A426NotCodigo = AV11NotCodigo;
         A428NotStatus = AV12NotStatus;
         A429NotDescricao = AV8NotDescricao;
         n429NotDescricao = false;
         // NotLink is set to an empty string and then flagged null two lines later, so every
         // inserted row gets a NULL link.
         A430NotLink = "";
         n430NotLink = false;
         n430NotLink = true;
         // pnuc140 returns the timestamp through an out parameter, so the earlier value of
         // GXt_dtime1 has no effect on what is stored in NotDataHora.
         GXt_dtime1 = A457NotDataHora ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         A457NotDataHora = GXt_dtime1;
         n457NotDataHora = false;
         // A RUC that is empty or only trailing spaces is stored as NULL rather than as blank
         // text. For example, "   " trims to "" and sets n444NotEmpRuc to true.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13NotEmpRuc)) )
         {
            A444NotEmpRuc = "";
            n444NotEmpRuc = false;
            n444NotEmpRuc = true;
         }
         else
         {
            A444NotEmpRuc = AV13NotEmpRuc;
            n444NotEmpRuc = false;
         }
         // A company code of zero means no company: NotEmpCodigo is then inserted as NULL instead
         // of 0.
         if ( (0==AV14EmpCodigo) )
         {
            A449NotEmpCodigo = 0;
            n449NotEmpCodigo = false;
            n449NotEmpCodigo = true;
         }
         else
         {
            A449NotEmpCodigo = AV14EmpCodigo;
            n449NotEmpCodigo = false;
         }
         // Every remaining nullable column is always sent with its n flag set to false. Zero,
         // empty and DateTime.MinValue values are therefore stored as they are, not turned into
         // NULL.
         A1090NotEmpCodDGISucursal = AV15NotEmpCodDGISucursal;
         n1090NotEmpCodDGISucursal = false;
         A1095NotCFEtipo = AV16CFEtipo;
         n1095NotCFEtipo = false;
         A1096NotCFESerie = AV17CFESerie;
         n1096NotCFESerie = false;
         A1097NotCFENumero = AV18CFENumero;
         n1097NotCFENumero = false;
         A1091NotUsrCodigo = AV19NotUsrCodigo;
         n1091NotUsrCodigo = false;
         A1092NotCAESecuencial = AV20NotCAESecuencial;
         n1092NotCAESecuencial = false;
         A1093NotCAEFxaSecuencial = AV26NotCAEFxaSecuencial;
         n1093NotCAEFxaSecuencial = false;
         A1094NotCerSecuencial = AV21NotCerSecuencial;
         n1094NotCerSecuencial = false;
         A1098NotRptFchFirma = AV22NotRptFchFirma;
         n1098NotRptFchFirma = false;
         A1099NotRptSecuencial = AV23NotRptSecuencial;
         n1099NotRptSecuencial = false;
         A1100NotPdeCodigo = AV24NotPdeCodigo;
         n1100NotPdeCodigo = false;
         A1101NotEntRutEmi = AV25NotEntRutEmi;
         n1101NotEntRutEmi = false;
         A1995NotDecimallHash = AV28hash1;
         n1995NotDecimallHash = false;
         A1996NotDecimallHash2 = AV27hash2;
         n1996NotDecimallHash2 = false;
         // A newly inserted row always starts with an update count of 1.
         A1997NotQtdUpdates = 1;
         n1997NotQtdUpdates = false;
         /* Using cursor P01942 */
         pr_default.execute(0, new Object[] {A1089NotSequencial, n449NotEmpCodigo, A449NotEmpCodigo, n444NotEmpRuc, A444NotEmpRuc, A427NotAcao, A428NotStatus, n429NotDescricao, A429NotDescricao, n430NotLink, A430NotLink, n457NotDataHora, A457NotDataHora, A426NotCodigo, n1090NotEmpCodDGISucursal, A1090NotEmpCodDGISucursal, n1091NotUsrCodigo, A1091NotUsrCodigo, n1092NotCAESecuencial, A1092NotCAESecuencial, n1093NotCAEFxaSecuencial, A1093NotCAEFxaSecuencial, n1094NotCerSecuencial, A1094NotCerSecuencial, n1095NotCFEtipo, A1095NotCFEtipo, n1096NotCFESerie, A1096NotCFESerie, n1097NotCFENumero, A1097NotCFENumero, n1098NotRptFchFirma, A1098NotRptFchFirma, n1099NotRptSecuencial, A1099NotRptSecuencial, n1100NotPdeCodigo, A1100NotPdeCodigo, n1101NotEntRutEmi, A1101NotEntRutEmi, n1995NotDecimallHash, A1995NotDecimallHash, n1996NotDecimallHash2, A1996NotDecimallHash2, n1997NotQtdUpdates, A1997NotQtdUpdates});
         // The argument array must follow the ParDef order in pnuc583__default: a non-nullable
         // column gets one entry, and a nullable column gets its n flag followed by its value.
         // Adding or moving a column means changing both lists together.
         pr_default.close(0);
         // Marks TNUC017 as changed in the smart cache, so cached query results for that table are
         // not reused after this insert.
         pr_default.SmartCacheProvider.SetUpdated("TNUC017") ;
         // A cursor status of 1 is turned into error code 1 with the localized "GXM_noupdate"
         // message. Any other status clears both the error code and the message.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Commits the insert in the data stores before cleanup runs.
         context.CommitDataStores("pnuc583",pr_default);
         cleanup();
      }

      /// <summary>
      /// Called at the end of ExecutePrivate. Connections are closed only when this instance
      /// created its own context with the parameterless constructor.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc583",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives string and date fields empty or DateTime.MinValue values and creates the three data
      /// store providers. pr_default is the only one tied to a helper that defines a cursor, the
      /// insert at index 0.
      /// </summary>
      public override void initialize( )
      {
         A429NotDescricao = "";
         A430NotLink = "";
         A457NotDataHora = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         A444NotEmpRuc = "";
         A1096NotCFESerie = "";
         A1098NotRptFchFirma = DateTime.MinValue;
         A1101NotEntRutEmi = "";
         Gx_emsg = "";
         pr_dashboards = new DataStoreProvider(context, new pnuc583__dashboards(), new Object[][] {});
         pr_logs = new DataStoreProvider(context, new pnuc583__logs(), new Object[][] {});
         pr_default = new DataStoreProvider(context, new pnuc583__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV fields hold the caller's arguments, and A fields hold the column values bound to the
      /// INSERT parameters.
      /// </summary>
      private short AV10NotAcao ;
      private short AV11NotCodigo ;
      private short AV12NotStatus ;
      private short AV15NotEmpCodDGISucursal ;
      private short AV16CFEtipo ;
      private short A427NotAcao ;
      private short A426NotCodigo ;
      private short A428NotStatus ;
      private short A1090NotEmpCodDGISucursal ;
      private short A1095NotCFEtipo ;
      private short A1997NotQtdUpdates ;
      private int AV18CFENumero ;
      private int AV23NotRptSecuencial ;
      private int GX_INS159 ;
      private int A1097NotCFENumero ;
      private int A1099NotRptSecuencial ;
      private long AV9NotSequencial ;
      private long AV14EmpCodigo ;
      private long AV19NotUsrCodigo ;
      private long AV20NotCAESecuencial ;
      private long AV26NotCAEFxaSecuencial ;
      private long AV21NotCerSecuencial ;
      private long AV24NotPdeCodigo ;
      private long A1089NotSequencial ;
      private long A449NotEmpCodigo ;
      private long A1091NotUsrCodigo ;
      private long A1092NotCAESecuencial ;
      private long A1093NotCAEFxaSecuencial ;
      private long A1094NotCerSecuencial ;
      private long A1100NotPdeCodigo ;
      private decimal AV28hash1 ;
      private decimal AV27hash2 ;
      private decimal A1995NotDecimallHash ;
      private decimal A1996NotDecimallHash2 ;
      private String AV13NotEmpRuc ;
      private String AV25NotEntRutEmi ;
      private String A444NotEmpRuc ;
      private String A1101NotEntRutEmi ;
      private String Gx_emsg ;
      private DateTime A457NotDataHora ;
      private DateTime GXt_dtime1 ;
      private DateTime AV22NotRptFchFirma ;
      private DateTime A1098NotRptFchFirma ;
      /// <summary>
      /// Each n flag belongs to the A field with the same number. When a flag is true, that column
      /// is inserted as NULL whatever the A field holds.
      /// </summary>
      private bool n429NotDescricao ;
      private bool n430NotLink ;
      private bool n457NotDataHora ;
      private bool n444NotEmpRuc ;
      private bool n449NotEmpCodigo ;
      private bool n1090NotEmpCodDGISucursal ;
      private bool n1095NotCFEtipo ;
      private bool n1096NotCFESerie ;
      private bool n1097NotCFENumero ;
      private bool n1091NotUsrCodigo ;
      private bool n1092NotCAESecuencial ;
      private bool n1093NotCAEFxaSecuencial ;
      private bool n1094NotCerSecuencial ;
      private bool n1098NotRptFchFirma ;
      private bool n1099NotRptSecuencial ;
      private bool n1100NotPdeCodigo ;
      private bool n1101NotEntRutEmi ;
      private bool n1995NotDecimallHash ;
      private bool n1996NotDecimallHash2 ;
      private bool n1997NotQtdUpdates ;
      private String AV8NotDescricao ;
      private String AV17CFESerie ;
      private String A429NotDescricao ;
      private String A430NotLink ;
      private String A1096NotCFESerie ;
      /// <summary>
      /// Data stores are looked up by name in the constructors. The providers that run cursors
      /// against them are created in initialize.
      /// </summary>
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Helper for the Dashboards store, which defines no cursors. It exists so a provider can be
   /// built for the store even though this procedure runs no statements on it.
   /// </summary>
   public class pnuc583__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Static, so the empty definition array is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns the name this helper reports for its data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

   /// <summary>
   /// Helper for the Logs store. Like the dashboards helper, it defines no cursors and returns no
   /// results.
   /// </summary>
   public class pnuc583__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Static, so the empty definition array is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns the name this helper reports for its data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

   /// <summary>
   /// Helper for the Default store. It defines one update cursor, P01942, which ExecutePrivate runs
   /// as cursor 0.
   /// </summary>
   public class pnuc583__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a single UpdateCursor built from def[0], which is why ExecutePrivate refers to the
      /// insert as cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the parameter and cursor definitions are built once, on the first getCursors
      /// call, and shared by all later instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01942;
            // Each ParDef gives the parameter name, type, length and decimals. For example,
            // NotCFESerie is a VarChar of length 2 and NotDescricao a VarChar of 5000. Entries
            // marked Nullable=true take a flag followed by a value in ExecutePrivate's argument
            // array.
            prmP01942 = new Object[] {
            new ParDef("@NotSequencial",GXType.Decimal,10,0) ,
            new ParDef("@NotEmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@NotEmpRuc",GXType.Char,12,0){Nullable=true} ,
            new ParDef("@NotAcao",GXType.Int16,2,0) ,
            new ParDef("@NotStatus",GXType.Int16,1,0) ,
            new ParDef("@NotDescricao",GXType.VarChar,5000,0){Nullable=true} ,
            new ParDef("@NotLink",GXType.VarChar,1000,0){Nullable=true} ,
            new ParDef("@NotDataHora",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@NotCodigo",GXType.Int16,3,0) ,
            new ParDef("@NotEmpCodDGISucursal",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@NotUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@NotCAESecuencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@NotCAEFxaSecuencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@NotCerSecuencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@NotCFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@NotCFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@NotCFENumero",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@NotRptFchFirma",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@NotRptSecuencial",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@NotPdeCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@NotEntRutEmi",GXType.Char,12,0){Nullable=true} ,
            new ParDef("@NotDecimallHash",GXType.Decimal,20,0){Nullable=true} ,
            new ParDef("@NotDecimallHash2",GXType.Decimal,20,0){Nullable=true} ,
            new ParDef("@NotQtdUpdates",GXType.Int16,4,0){Nullable=true}
            };
            // The INSERT lists twenty-four columns in the same order as prmP01942. GX_NONMASKABLE
            // is set as this statement's error mask.
            def = new CursorDef[] {
                new CursorDef("P01942", "INSERT INTO [TNUC017]([NotSequencial], [NotEmpCodigo], [NotEmpRuc], [NotAcao], [NotStatus], [NotDescricao], [NotLink], [NotDataHora], [NotCodigo], [NotEmpCodDGISucursal], [NotUsrCodigo], [NotCAESecuencial], [NotCAEFxaSecuencial], [NotCerSecuencial], [NotCFEtipo], [NotCFESerie], [NotCFENumero], [NotRptFchFirma], [NotRptSecuencial], [NotPdeCodigo], [NotEntRutEmi], [NotDecimallHash], [NotDecimallHash2], [NotQtdUpdates]) VALUES(@NotSequencial, @NotEmpCodigo, @NotEmpRuc, @NotAcao, @NotStatus, @NotDescricao, @NotLink, @NotDataHora, @NotCodigo, @NotEmpCodDGISucursal, @NotUsrCodigo, @NotCAESecuencial, @NotCAEFxaSecuencial, @NotCerSecuencial, @NotCFEtipo, @NotCFESerie, @NotCFENumero, @NotRptFchFirma, @NotRptSecuencial, @NotPdeCodigo, @NotEntRutEmi, @NotDecimallHash, @NotDecimallHash2, @NotQtdUpdates)", GxErrorMask.GX_NONMASKABLE,prmP01942)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an INSERT, which returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
