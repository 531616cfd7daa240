/*
 * Records whether an extension (ExtSeq) is active or inactive for a key (ExtEntChave), together
 * with its parameters, in-house flag and partner, in ExtensionesActivaciones. ExecutePrivate first
 * tries an insert, and a status of 1 sends it to S111, which locks the existing row, remembers its
 * old state and updates it. When the state differs from the remembered one, S121 looks up the
 * extension name and company code, passes a log message to pnuc052, takes a number from the "ENT"
 * sequence and writes a row to ExtensionesActivacionesHist. Any exception is returned as text in
 * the out parameter instead of being thrown, and cleanup commits the data store. The nested helper
 * class defines the SQL cursors by index and copies their result columns into the procedure's
 * one-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   /// <summary>
   /// Holds its inputs in AV fields and the current row's columns in A fields, with n-prefixed
   /// flags marking nullable columns as null; initialize must run before ExecutePrivate because the
   /// buffers and pr_default are created there.
   /// </summary>
   public class insereatualizaentidade : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections at the end.
      /// </summary>
      public insereatualizaentidade( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context, so the work shares the caller's connections and cleanup
      /// leaves them open.
      /// </summary>
      public insereatualizaentidade( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: copies the arguments into fields, builds buffers and cursors in
      /// initialize, then runs ExecutePrivate; aP6_Exception is empty on success or holds the text
      /// of a caught exception.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           string aP1_ExtEntChave ,
                           string aP2_ExtEntParametros ,
                           bool aP3_isActiva ,
                           bool aP4_isInHouse ,
                           string aP5_ExtEntParceiro ,
                           out string aP6_Exception )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV9ExtEntChave = aP1_ExtEntChave;
         this.AV11ExtEntParametros = aP2_ExtEntParametros;
         this.AV12isActiva = aP3_isActiva;
         this.AV20isInHouse = aP4_isInHouse;
         this.AV21ExtEntParceiro = aP5_ExtEntParceiro;
         this.AV13Exception = "" ;
         initialize();
         ExecutePrivate();
         aP6_Exception=this.AV13Exception;
      }

      /// <summary>
      /// Same as execute but returns the exception text instead of using an out parameter; an empty
      /// result means no exception was caught.
      /// </summary>
      public string executeUdp( long aP0_ExtSeq ,
                                string aP1_ExtEntChave ,
                                string aP2_ExtEntParametros ,
                                bool aP3_isActiva ,
                                bool aP4_isInHouse ,
                                string aP5_ExtEntParceiro )
      {
         execute(aP0_ExtSeq, aP1_ExtEntChave, aP2_ExtEntParametros, aP3_isActiva, aP4_isInHouse, aP5_ExtEntParceiro, out aP6_Exception);
         return AV13Exception ;
      }

      /// <summary>
      /// Loads the same fields as execute and hands the run to SubmitImpl; the out value is read
      /// from AV13Exception as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 string aP1_ExtEntChave ,
                                 string aP2_ExtEntParametros ,
                                 bool aP3_isActiva ,
                                 bool aP4_isInHouse ,
                                 string aP5_ExtEntParceiro ,
                                 out string aP6_Exception )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV9ExtEntChave = aP1_ExtEntChave;
         this.AV11ExtEntParametros = aP2_ExtEntParametros;
         this.AV12isActiva = aP3_isActiva;
         this.AV20isInHouse = aP4_isInHouse;
         this.AV21ExtEntParceiro = aP5_ExtEntParceiro;
         this.AV13Exception = "" ;
         SubmitImpl();
         aP6_Exception=this.AV13Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV13Exception = "";
         // Taken once so the activation row and any history row carry the same timestamp.
         AV15Now = DateTimeUtil.Now( context);
         try
         {
            // The boolean becomes the one-character state code stored in ExtEntEstado: true gives
            // "A", false gives "I".
            if ( AV12isActiva )
            {
               AV10ExtEntEstado = "A";
            }
            else
            {
               AV10ExtEntEstado = "I";
            }
            A2026ExtSeq = AV8ExtSeq;
            A2050ExtEntChave = AV9ExtEntChave;
            A2051ExtEntEstado = AV10ExtEntEstado;
            A2083ExtEntFechaCambio = AV15Now;
            // Clearing each n flag marks the nullable column as having a value, so the insert
            // writes the value instead of NULL.
            n2083ExtEntFechaCambio = false;
            A2052ExtEntParametros = AV11ExtEntParametros;
            n2052ExtEntParametros = false;
            A2348ExtEntInHouse = AV20isInHouse;
            n2348ExtEntInHouse = false;
            A2369ExtEntParceiro = AV21ExtEntParceiro;
            n2369ExtEntParceiro = false;
            // Insert first and fall back to an update on failure. A new pair gets a row with the
            // partner given in AV21ExtEntParceiro.
            pr_default.execute(0, new Object[] {A2026ExtSeq, A2050ExtEntChave, A2051ExtEntEstado, n2052ExtEntParametros, A2052ExtEntParametros, n2083ExtEntFechaCambio, A2083ExtEntFechaCambio, n2348ExtEntInHouse, A2348ExtEntInHouse, n2369ExtEntParceiro, A2369ExtEntParceiro});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones");
            // A status of 1 from the insert is handled as an existing row for this (ExtSeq,
            // ExtEntChave) pair, which S111 then updates; any other status clears the error state.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // AV19OldExtEntEstado is only filled by S111, so after a successful insert it is still
            // empty and never equals "A" or "I", which gives every new row a history entry; an
            // update gets one only when the state really changes, e.g. from "A" to "I".
            if ( StringUtil.StrCmp(AV19OldExtEntEstado, AV10ExtEntEstado) != 0 )
            {
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
         }
         catch ( Exception e )
         {
            AV13Exception = e.ToString();
         }
         // Reached on success and after a caught exception, so writes already done are committed
         // in both cases.
         this.cleanup();
      }

      /// <summary>
      /// Update path: reads the existing row under an update lock, keeps its old state in
      /// AV19OldExtEntEstado, overwrites state, change date, parameters and in-house flag, and
      /// writes the row back through cursor 2. If no row matches, nothing is updated and
      /// AV19OldExtEntEstado stays empty.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         pr_default.execute(1, new Object[] {AV8ExtSeq, AV9ExtEntChave});
         // Status 101 ends the cursor; the break after the update means at most one row is
         // handled, matching the TOP 1 query.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2050ExtEntChave = P01BG3_A2050ExtEntChave[0];
            A2026ExtSeq = P01BG3_A2026ExtSeq[0];
            A2051ExtEntEstado = P01BG3_A2051ExtEntEstado[0];
            A2083ExtEntFechaCambio = P01BG3_A2083ExtEntFechaCambio[0];
            n2083ExtEntFechaCambio = P01BG3_n2083ExtEntFechaCambio[0];
            A2052ExtEntParametros = P01BG3_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01BG3_n2052ExtEntParametros[0];
            A2348ExtEntInHouse = P01BG3_A2348ExtEntInHouse[0];
            n2348ExtEntInHouse = P01BG3_n2348ExtEntInHouse[0];
            A2369ExtEntParceiro = P01BG3_A2369ExtEntParceiro[0];
            n2369ExtEntParceiro = P01BG3_n2369ExtEntParceiro[0];
            AV19OldExtEntEstado = A2051ExtEntEstado;
            A2051ExtEntEstado = AV10ExtEntEstado;
            A2083ExtEntFechaCambio = AV15Now;
            n2083ExtEntFechaCambio = false;
            A2052ExtEntParametros = AV11ExtEntParametros;
            n2052ExtEntParametros = false;
            A2348ExtEntInHouse = AV20isInHouse;
            n2348ExtEntInHouse = false;
            // A blank partner keeps the stored partner as read; e.g. "  " trims to empty and
            // leaves the existing value, while "X" replaces it.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21ExtEntParceiro)) )
            {
               A2369ExtEntParceiro = AV21ExtEntParceiro;
               n2369ExtEntParceiro = false;
            }
            // Argument order follows prmP01BG4: the SET values first, then ExtSeq and ExtEntChave
            // for the WHERE clause.
            pr_default.execute(2, new Object[] {A2051ExtEntEstado, n2083ExtEntFechaCambio, A2083ExtEntFechaCambio, n2052ExtEntParametros, A2052ExtEntParametros, n2348ExtEntInHouse, A2348ExtEntInHouse, n2369ExtEntParceiro, A2369ExtEntParceiro, A2026ExtSeq, A2050ExtEntChave});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones");
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// History path: gathers the extension name and company code for the log message, then
      /// inserts a history row keyed by ExtSeq, ExtEntChave and a new ENT sequence number. A status
      /// of 1 on that insert makes it run again from the start, drawing a new sequence number.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         // If no extension row matches, AV23ExtNombre keeps its earlier value, which initialize
         // sets to empty.
         pr_default.execute(4, new Object[] {AV8ExtSeq});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2026ExtSeq = P01BG6_A2026ExtSeq[0];
            A2027ExtNombre = P01BG6_A2027ExtNombre[0];
            AV23ExtNombre = A2027ExtNombre;
            break;
         }
         pr_default.close(4);
         // Stays 0 when no company in TNUC007 has an EmpRuc equal to ExtEntChave.
         AV24Empcodigo = 0;
         pr_default.execute(5, new Object[] {AV9ExtEntChave});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A156EmpRuc = P01BG7_A156EmpRuc[0];
            A1EmpCodigo = P01BG7_A1EmpCodigo[0];
            AV24Empcodigo = A1EmpCodigo;
            break;
         }
         pr_default.close(5);
         // The message text is built from the extension name, the description of the new state
         // code and the key, and is passed with the program name and company code.
         new GeneXus.Programs.pnuc052(context ).execute(  0,  "Extensión "+AV23ExtNombre+" cambiada al estado "+gxdomainativainativa.getDescription(context,AV10ExtEntEstado)+" para la empresa RUT "+AV9ExtEntChave,  AV28Pgmname,  AV24Empcodigo) ;
         // The returned code becomes ExtEntHistSeq of the history row.
         new buscasequencial(context ).execute(  "ENT", out  AV18Codigo) ;
         A2084ExtEntHistSeq = AV18Codigo;
         A2085ExtEntHistEstado = AV10ExtEntEstado;
         A2086ExtEntHistFecha = AV15Now;
         // Uses A2026ExtSeq and A2050ExtEntChave as left by ExecutePrivate or S111; cursor 4 also
         // sets A2026ExtSeq, but only to the same ExtSeq it filtered on.
         pr_default.execute(6, new Object[] {A2026ExtSeq, A2050ExtEntChave, A2084ExtEntHistSeq, A2085ExtEntHistEstado, A2086ExtEntHistFecha});
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivacionesHist");
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits all data store work under this program's name before closing cursors; connections
      /// are closed only when this procedure created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("extensoes.insereatualizaentidade",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the empty values and one-element result buffers first, because the provider
      /// receives those buffers. Each inner array of the provider lines up with a cursor index:
      /// empty for the four write cursors, and for cursors 1, 4 and 5 the arrays that getResults
      /// fills in the same order.
      /// </summary>
      public override void initialize( )
      {
         AV13Exception = "";
         AV15Now = (DateTime)(DateTime.MinValue);
         AV10ExtEntEstado = "";
         A2050ExtEntChave = "";
         A2051ExtEntEstado = "";
         A2083ExtEntFechaCambio = (DateTime)(DateTime.MinValue);
         A2052ExtEntParametros = "";
         Gx_emsg = "";
         AV19OldExtEntEstado = "";
         P01BG3_A2050ExtEntChave = new string[] {""} ;
         P01BG3_A2026ExtSeq = new long[1] ;
         P01BG3_A2051ExtEntEstado = new string[] {""} ;
         P01BG3_A2083ExtEntFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01BG3_n2083ExtEntFechaCambio = new bool[] {false} ;
         P01BG3_A2052ExtEntParametros = new string[] {""} ;
         P01BG3_n2052ExtEntParametros = new bool[] {false} ;
         P01BG3_A2348ExtEntInHouse = new bool[] {false} ;
         P01BG3_n2348ExtEntInHouse = new bool[] {false} ;
         P01BG3_A2369ExtEntParceiro = new string[] {""} ;
         P01BG3_n2369ExtEntParceiro = new bool[] {false} ;
         A2369ExtEntParceiro = "";
         P01BG6_A2026ExtSeq = new long[1] ;
         P01BG6_A2027ExtNombre = new string[] {""} ;
         A2027ExtNombre = "";
         AV23ExtNombre = "";
         P01BG7_A156EmpRuc = new string[] {""} ;
         P01BG7_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         AV28Pgmname = "";
         A2085ExtEntHistEstado = "";
         A2086ExtEntHistFecha = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new insereatualizaentidade__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01BG3_A2050ExtEntChave, P01BG3_A2026ExtSeq, P01BG3_A2051ExtEntEstado, P01BG3_A2083ExtEntFechaCambio, P01BG3_n2083ExtEntFechaCambio, P01BG3_A2052ExtEntParametros, P01BG3_n2052ExtEntParametros, P01BG3_A2348ExtEntInHouse, P01BG3_n2348ExtEntInHouse, P01BG3_A2369ExtEntParceiro,
               P01BG3_n2369ExtEntParceiro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BG6_A2026ExtSeq, P01BG6_A2027ExtNombre
               }
               , new Object[] {
               P01BG7_A156EmpRuc, P01BG7_A1EmpCodigo
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to pnuc052 as the source of the log message.
         AV28Pgmname = "Extensoes.InsereAtualizaEntidade";
         /* GeneXus formulas. */
         AV28Pgmname = "Extensoes.InsereAtualizaEntidade";
      }

      private int GX_INS265 ;
      private int GX_INS270 ;
      private long AV8ExtSeq ;
      private long A2026ExtSeq ;
      private long AV24Empcodigo ;
      private long A1EmpCodigo ;
      private long AV18Codigo ;
      private long A2084ExtEntHistSeq ;
      /// <summary>
      /// State code written in this run: "A" or "I".
      /// </summary>
      private string AV10ExtEntEstado ;
      private string A2051ExtEntEstado ;
      private string Gx_emsg ;
      /// <summary>
      /// State found in the row before S111 overwrote it; empty when no update took place.
      /// </summary>
      private string AV19OldExtEntEstado ;
      private string A156EmpRuc ;
      private string AV28Pgmname ;
      private string A2085ExtEntHistEstado ;
      private DateTime AV15Now ;
      private DateTime A2083ExtEntFechaCambio ;
      private DateTime A2086ExtEntHistFecha ;
      private bool AV12isActiva ;
      private bool AV20isInHouse ;
      private bool n2083ExtEntFechaCambio ;
      private bool n2052ExtEntParametros ;
      private bool A2348ExtEntInHouse ;
      private bool n2348ExtEntInHouse ;
      /// <summary>
      /// Set false at the start of each subroutine; ExecutePrivate and S121 check it after a call
      /// to stop early.
      /// </summary>
      private bool returnInSub ;
      private bool n2369ExtEntParceiro ;
      private string AV11ExtEntParametros ;
      /// <summary>
      /// Empty on success, otherwise the exception text handed back to the caller.
      /// </summary>
      private string AV13Exception ;
      private string A2052ExtEntParametros ;
      private string AV9ExtEntChave ;
      private string AV21ExtEntParceiro ;
      private string A2050ExtEntChave ;
      private string A2369ExtEntParceiro ;
      private string A2027ExtNombre ;
      private string AV23ExtNombre ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills for the fetched row of cursor 1; S111 copies
      /// element 0 into the A fields.
      /// </summary>
      private string[] P01BG3_A2050ExtEntChave ;
      private long[] P01BG3_A2026ExtSeq ;
      private string[] P01BG3_A2051ExtEntEstado ;
      private DateTime[] P01BG3_A2083ExtEntFechaCambio ;
      private bool[] P01BG3_n2083ExtEntFechaCambio ;
      private string[] P01BG3_A2052ExtEntParametros ;
      private bool[] P01BG3_n2052ExtEntParametros ;
      private bool[] P01BG3_A2348ExtEntInHouse ;
      private bool[] P01BG3_n2348ExtEntInHouse ;
      private string[] P01BG3_A2369ExtEntParceiro ;
      private bool[] P01BG3_n2369ExtEntParceiro ;
      private long[] P01BG6_A2026ExtSeq ;
      private string[] P01BG6_A2027ExtNombre ;
      private string[] P01BG7_A156EmpRuc ;
      private long[] P01BG7_A1EmpCodigo ;
      private string aP6_Exception ;
   }

   /// <summary>
   /// Supplies the cursors and SQL; the position of each cursor in getCursors is the index passed
   /// to pr_default.execute, getStatus and getResults.
   /// </summary>
   public class insereatualizaentidade__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 0 inserts the activation, 1 selects it with UPDLOCK, 2 and 3 update it, 4 reads
         // the extension name, 5 reads the company and 6 inserts the history row.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01BG2;
          // Parameter lists match the object arrays given to execute in order; each Nullable
          // parameter takes a null flag followed by its value, so these seven definitions take the
          // eleven objects passed to cursor 0.
          prmP01BG2 = new Object[] {
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.VarChar,200,0) ,
          new ParDef("@ExtEntEstado",GXType.Char,1,0) ,
          new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@ExtEntParceiro",GXType.VarChar,40,0){Nullable=true}
          } ;
          Object[] prmP01BG3;
          // The UPDLOCK taken by this select holds until the transaction ends, which is the commit
          // in cleanup.
          prmP01BG3 = new Object[] {
          new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
          } ;
          Object[] prmP01BG4;
          prmP01BG4 = new Object[] {
          new ParDef("@ExtEntEstado",GXType.Char,1,0) ,
          new ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@ExtEntParceiro",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.VarChar,200,0)
          } ;
          Object[] prmP01BG5;
          prmP01BG5 = new Object[] {
          new ParDef("@ExtEntEstado",GXType.Char,1,0) ,
          new ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@ExtEntParceiro",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.VarChar,200,0)
          } ;
          Object[] prmP01BG6;
          prmP01BG6 = new Object[] {
          new ParDef("@AV8ExtSeq",GXType.Int64,10,0)
          } ;
          Object[] prmP01BG7;
          // ExtEntChave is compared with EmpRuc here, so the key is looked up as a company RUC.
          prmP01BG7 = new Object[] {
          new ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
          } ;
          Object[] prmP01BG8;
          // ExtEntHistSeq allows 18 digits, wider than the 10 of ExtSeq.
          prmP01BG8 = new Object[] {
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.VarChar,200,0) ,
          new ParDef("@ExtEntHistSeq",GXType.Int64,18,0) ,
          new ParDef("@ExtEntHistEstado",GXType.Char,1,0) ,
          new ParDef("@ExtEntHistFecha",GXType.DateTime,8,5)
          } ;
          def= new CursorDef[] {
              new CursorDef("P01BG2", "INSERT INTO [ExtensionesActivaciones]([ExtSeq], [ExtEntChave], [ExtEntEstado], [ExtEntParametros], [ExtEntFechaCambio], [ExtEntInHouse], [ExtEntParceiro]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntEstado, @ExtEntParametros, @ExtEntFechaCambio, @ExtEntInHouse, @ExtEntParceiro)", GxErrorMask.GX_NOMASK,prmP01BG2)
             ,new CursorDef("P01BG3", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntFechaCambio], [ExtEntParametros], [ExtEntInHouse], [ExtEntParceiro] FROM [ExtensionesActivaciones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01BG4", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros, [ExtEntInHouse]=@ExtEntInHouse, [ExtEntParceiro]=@ExtEntParceiro  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG4)
             ,new CursorDef("P01BG5", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros, [ExtEntInHouse]=@ExtEntInHouse, [ExtEntParceiro]=@ExtEntParceiro  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG5)
             ,new CursorDef("P01BG6", "SELECT TOP 1 [ExtSeq], [ExtNombre] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01BG7", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV9ExtEntChave ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01BG8", "INSERT INTO [ExtensionesActivacionesHist]([ExtSeq], [ExtEntChave], [ExtEntHistSeq], [ExtEntHistEstado], [ExtEntHistFecha]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntHistSeq, @ExtEntHistEstado, @ExtEntHistFecha)", GxErrorMask.GX_NOMASK,prmP01BG8)
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into the provider's buffers by cursor index; the write
    /// cursors have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column indexes are 1-based; wasNull is read right after each nullable column so its
             // flag matches, e.g. a NULL ExtEntParceiro sets buf[10] to true.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((bool[]) buf[7])[0] = rslt.getBool(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getVarchar(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // EmpRuc is read as a fixed 12-character string.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
