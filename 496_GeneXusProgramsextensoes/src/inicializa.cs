/*
 * Adds two rows to the Extensiones table, one from each of two setup procedures in the same
 * namespace. execute clears the error outputs, runs initialize to build the data store provider,
 * then executePrivate. executePrivate has each setup procedure fill the same thirteen AV fields
 * and calls S111 after each one. S111 copies those fields into the A fields and runs the INSERT
 * cursor defined by inicializa__default. Any exception in S111 is turned into an error code and a
 * text. cleanup then commits, and closes connections only when this instance created its own
 * context.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   public class inicializa : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads data stores and marks itself IsMain, so
      /// cleanup will later close the connections it opened.
      /// </summary>
      public inicializa( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its transaction, and sets IsMain to false,
      /// so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public inicializa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         // Error outputs are reset before the run because S111 only writes them when an exception
         // occurs; a clean run returns 0 and an empty text.
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV10ErrorCode;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      public string executeUdp( out short aP0_ErrorCode )
      {
         // The description is written into the aP1_ErrorDsc field and also returned as
         // AV11ErrorDsc; both hold the same text after execute.
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV11ErrorDsc ;
      }

      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         inicializa objinicializa;
         // Runs on a fresh instance with its own context, which copies the caller's submit
         // settings, so the background work does not share this object's fields.
         objinicializa = new inicializa();
         objinicializa.AV10ErrorCode = 0 ;
         objinicializa.AV11ErrorDsc = "" ;
         objinicializa.context.SetSubmitInitialConfig(context);
         objinicializa.initialize();
         // The queued instance runs executePrivate on a thread-pool thread, and executeSubmit
         // returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objinicializa);
         // These outputs are read from this instance, not from the queued one, so they carry the
         // values this object already held, not the background run's result.
         aP0_ErrorCode=this.AV10ErrorCode;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((inicializa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure and rethrows it on the worker thread; nothing passes it back to the
            // code that called executeSubmit.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The setup procedure returns one extension's values through out parameters straight into
         // the AV fields that S111 reads next.
         new extensoes.inicializnorteriamail(context ).execute(  out  AV13ExtSeq,  out  AV14ExtNombre,  out  AV15ExtDescripcion,  out  AV16ExtEstado,  out  AV17ExtActivaPor,  out  AV18ExtMiradaPor,  out  AV19ExtIcono,  out  AV20ExtImagenMin,  out  AV22ExtImagen,  out  AV23ExtColor,  out  AV24ExtURLMasInfo,  out  AV25ExtPantallaAcceso,  out  AV26ExtParametros ) ;
         S111( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            return  ;
         }
         // Overwrites the same AV fields with a second extension's values. The earlier row was
         // already inserted by the previous S111 call, so reusing the fields is harmless.
         new extensoes.inicializadeclaracionproveedores(context ).execute(  out  AV13ExtSeq,  out  AV14ExtNombre,  out  AV15ExtDescripcion,  out  AV16ExtEstado,  out  AV17ExtActivaPor,  out  AV18ExtMiradaPor,  out  AV19ExtIcono,  out  AV20ExtImagenMin,  out  AV22ExtImagen,  out  AV23ExtColor,  out  AV24ExtURLMasInfo,  out  AV25ExtPantallaAcceso,  out  AV26ExtParametros ) ;
         S111( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            return  ;
         }
         // Commits both inserts in one call, through cleanup.
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'UPDATE' Routine */
         try
         {
            // Values are copied into the A fields because the cursor call below takes its
            // parameters from those fields, in this order.
            A2026ExtSeq = AV13ExtSeq;
            A2027ExtNombre = AV14ExtNombre;
            A2028ExtDescripcion = AV15ExtDescripcion;
            A2029ExtEstado = AV16ExtEstado;
            A2030ExtActivaPor = AV17ExtActivaPor;
            A2031ExtMiradaPor = AV18ExtMiradaPor;
            A2032ExtIcono = AV19ExtIcono;
            A2033ExtImagenMin = AV20ExtImagenMin;
            A2034ExtImagen = AV22ExtImagen;
            A2035ExtColor = AV23ExtColor;
            // A false null flag makes setParameters send the value that follows it instead of
            // NULL. Here all three nullable columns are always sent as values, even empty strings.
            n2036ExtURLMasInfo = false ;
            A2036ExtURLMasInfo = AV24ExtURLMasInfo;
            n2037ExtPantallaAcceso = false ;
            A2037ExtPantallaAcceso = AV25ExtPantallaAcceso;
            n2060ExtParametros = false ;
            A2060ExtParametros = AV26ExtParametros;
            /* Using cursor P01A82 */
            pr_default.execute(0, new Object[] {A2026ExtSeq, A2027ExtNombre, A2028ExtDescripcion, A2029ExtEstado, A2030ExtActivaPor, A2031ExtMiradaPor, A2032ExtIcono, A2033ExtImagenMin, A2034ExtImagen, A2035ExtColor, n2036ExtURLMasInfo, A2036ExtURLMasInfo, n2037ExtPantallaAcceso, A2037ExtPantallaAcceso, n2060ExtParametros, A2060ExtParametros});
            // Closing right after execute is enough, because an INSERT returns no rows to read.
            pr_default.close(0);
            // Marks the Extensiones table as changed for the smart cache. This happens before the
            // status check, so it also happens when the insert failed.
            dsDefault.SmartCacheProvider.SetUpdated("Extensiones") ;
            // Status 1 from the cursor sets Gx_err to 1 and loads the GXM_noupdate message.
            // Neither is copied into the ErrorCode or ErrorDsc outputs.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
         }
         catch ( Exception exception )
         {
            /* 'EXCEPTION' Routine */
            AV10ErrorCode = (short)(101) ;
            // The catch does not rethrow, so executePrivate goes on to the next insert, and a
            // later success does not reset AV10ErrorCode back to 0.
            AV11ErrorDsc = "General exceptión" ;
            AV12AuxErrorDsc = exception.ToString() ;
            // Example: with code 101 the text becomes "[Extensoes.Inicializa] 101 - General
            // exceptión [ <exception text> ]". Str pads the code to 3 characters, so 101 fills the
            // field exactly.
            AV11ErrorDsc = "[" + StringUtil.Trim( AV30Pgmname) + "] " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV12AuxErrorDsc) + " ]";
         }
         /* After */
         return  ;
      }

      public override void cleanup( )
      {
         // Commits under this program's name; with a shared context this commits the caller's
         // pending work as well.
         context.CommitDataStores( "extensoes.inicializa", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication runs in both standalone and nested mode; only the connection closing
         // depends on IsMain.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV14ExtNombre = "";
         AV15ExtDescripcion = "";
         AV16ExtEstado = "";
         AV18ExtMiradaPor = "";
         AV19ExtIcono = "";
         AV20ExtImagenMin = "";
         AV22ExtImagen = "";
         AV23ExtColor = "";
         AV24ExtURLMasInfo = "";
         AV25ExtPantallaAcceso = "";
         AV26ExtParametros = "";
         A2027ExtNombre = "";
         A2028ExtDescripcion = "";
         A2029ExtEstado = "";
         A2031ExtMiradaPor = "";
         A2032ExtIcono = "";
         A2033ExtImagenMin = "";
         A2034ExtImagen = "";
         A2035ExtColor = "";
         A2036ExtURLMasInfo = "";
         A2037ExtPantallaAcceso = "";
         A2060ExtParametros = "";
         Gx_emsg = "";
         AV12AuxErrorDsc = "";
         AV30Pgmname = "";
         // The provider gets its cursors from inicializa__default; cursor 0 is the Extensiones
         // INSERT used by S111.
         pr_default = new DataStoreProvider(context, new extensoes.inicializa__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // This name is the bracketed prefix of the error text built in S111.
         AV30Pgmname = "Extensoes.Inicializa";
         /* GeneXus formulas. */
         AV30Pgmname = "Extensoes.Inicializa";
         context.Gx_err = 0 ;
      }

      private short AV17ExtActivaPor ;
      private short A2030ExtActivaPor ;
      private short AV10ErrorCode ;
      private int GX_INS259 ;
      private long AV13ExtSeq ;
      private long A2026ExtSeq ;
      private string AV16ExtEstado ;
      private string A2029ExtEstado ;
      private string Gx_emsg ;
      private string AV30Pgmname ;
      private bool returnInSub ;
      private bool n2036ExtURLMasInfo ;
      private bool n2037ExtPantallaAcceso ;
      private bool n2060ExtParametros ;
      private string AV20ExtImagenMin ;
      private string AV22ExtImagen ;
      private string AV26ExtParametros ;
      private string A2033ExtImagenMin ;
      private string A2034ExtImagen ;
      private string A2060ExtParametros ;
      private string AV11ErrorDsc ;
      private string AV14ExtNombre ;
      private string AV15ExtDescripcion ;
      private string AV18ExtMiradaPor ;
      private string AV19ExtIcono ;
      private string AV23ExtColor ;
      private string AV24ExtURLMasInfo ;
      private string AV25ExtPantallaAcceso ;
      private string A2027ExtNombre ;
      private string A2028ExtDescripcion ;
      private string A2031ExtMiradaPor ;
      private string A2032ExtIcono ;
      private string A2035ExtColor ;
      private string A2036ExtURLMasInfo ;
      private string A2037ExtPantallaAcceso ;
      private string AV12AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   public class inicializa__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built once and shared by all instances in the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01A82;
            // Each entry gives a parameter name, SQL type, length and scale, in the same order as
            // the SetParameter indexes 1 to 13.
            prmP01A82 = new Object[] {
            new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ExtNombre",SqlDbType.VarChar,40,0} ,
            new Object[] {"@ExtDescripcion",SqlDbType.VarChar,5000,0} ,
            new Object[] {"@ExtEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@ExtActivaPor",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@ExtMiradaPor",SqlDbType.VarChar,1,0} ,
            new Object[] {"@ExtIcono",SqlDbType.VarChar,20,0} ,
            new Object[] {"@ExtImagenMin",SqlDbType.VarChar,99563648,0} ,
            new Object[] {"@ExtImagen",SqlDbType.VarChar,99563648,0} ,
            new Object[] {"@ExtColor",SqlDbType.VarChar,7,0} ,
            new Object[] {"@ExtURLMasInfo",SqlDbType.VarChar,1000,0} ,
            new Object[] {"@ExtPantallaAcceso",SqlDbType.VarChar,40,0} ,
            new Object[] {"@ExtParametros",SqlDbType.VarChar,2097152,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P01A82", "INSERT INTO [Extensiones]([ExtSeq], [ExtNombre], [ExtDescripcion], [ExtEstado], [ExtActivaPor], [ExtMiradaPor], [ExtIcono], [ExtImagenMin], [ExtImagen], [ExtColor], [ExtURLMasInfo], [ExtPantallaAcceso], [ExtParametros]) VALUES(@ExtSeq, @ExtNombre, @ExtDescripcion, @ExtEstado, @ExtActivaPor, @ExtMiradaPor, @ExtIcono, @ExtImagenMin, @ExtImagen, @ExtColor, @ExtURLMasInfo, @ExtPantallaAcceso, @ExtParametros)", GxErrorMask.GX_NOMASK, prmP01A82)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an INSERT, which produces no result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // parms has 16 slots for 13 SQL parameters: slots 10, 12 and 14 are null flags, each
         // followed by its value.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  // Example: if parms[10] is true, parameter 11 is bound as a NULL VarChar and
                  // parms[11] is ignored. If it is false, parms[11] is bound.
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 11 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[11]);
                  }
                  // The same pairing applies here: flag parms[12] decides whether parameter 12 is
                  // NULL or takes parms[13].
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[13]);
                  }
                  // The last pair: flag parms[14] controls parameter 13, whose value comes from
                  // parms[15].
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 13 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[15]);
                  }
                  break;
         }
      }

   }

}
