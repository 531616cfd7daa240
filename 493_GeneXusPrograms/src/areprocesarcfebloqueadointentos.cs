/*
 * Scans TCFE001 rows whose CFEStatus is 2 and lists those whose CFEDatHorAssinatura falls within
 * one given day and whose CFEEnvIntentos is at least 25. When the processing flag is 1, it also
 * resets each such row to status 1 with zero intentos and deletes its TCFE002CFEs rows. The main
 * procedure takes the date and flag from the command line or from execute. It runs the cursors
 * defined by the nested helper class and hands the collected semicolon-separated text to pdbg001.
 * pdbg001 asks pnuc028 for the folder where web.config or client.exe.config is found, then writes
 * the text into a uniquely named .xml file in its Temp/ subfolder.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Configuration;
namespace GeneXus.Programs {
   /// <summary>
   /// Each run follows the order initialize, executePrivate, cleanup, and keeps all working state
   /// in instance fields, so one instance serves one run.
   /// </summary>
   public class areprocesarcfebloqueadointentos : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: Config.ParseArgs may rewrite args by reference before they are
      /// parsed. Any exception is written to the event log and the console and becomes exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
   return new areprocesarcfebloqueadointentos().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Arguments are positional: args[0] is parsed as a date with CToD format 2, and args[1] is
      /// the processing flag. A missing argument leaves MinValue or 0, and a MinValue date makes
      /// executePrivate skip the query and the file write.
      /// </summary>
      public int executeCmdLine( string[] args )
      {

         DateTime aP0_DataInicial;
         aP0_DataInicial = DateTime.MinValue;
         if ( 0 < args.Length )
         {
            aP0_DataInicial = context.localUtil.CToD( args[0], 2);
         }
         else
         {
            /* No parameter passed, initialize to default value. */
            aP0_DataInicial = DateTime.MinValue;
         }
         short aP1_isProcessar;
         aP1_isProcessar = 0;
         if ( 1 < args.Length )
         {
            // The value is parsed with '.' as decimal separator and then cast to short, which
            // truncates, so "1.9" gives 1. Only a result of exactly 1 enables the updates in S111.
            aP1_isProcessar = (short)(NumberUtil.Val( args[1], "."));
         }
         else
         {
            /* No parameter passed, initialize to default value. */
            aP1_isProcessar = 0;
         }
         execute(aP0_DataInicial, aP1_isProcessar);
         return GX.GXRuntime.ExitCode; ;
      }

      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. Setting
      /// IsMain to true makes cleanup close the connections.
      /// </summary>
      public areprocesarcfebloqueadointentos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, so cleanup
      /// commits but leaves the connections open.
      /// </summary>
      public areprocesarcfebloqueadointentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates the receive buffers and the
      /// data-store provider that the scan uses.
      /// </summary>
      public void execute( DateTime aP0_DataInicial ,
                           short aP1_isProcessar )
      {
         this.AV9DataInicial = aP0_DataInicial;
         this.AV15isProcessar = aP1_isProcessar;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous variant: a new instance with its own context copies this context's submit
      /// configuration and is run through Submit. Its exceptions are only logged, not rethrown.
      /// </summary>
      public void executeSubmit( DateTime aP0_DataInicial ,
                                 short aP1_isProcessar )
      {
         areprocesarcfebloqueadointentos objareprocesarcfebloqueadointentos;
         objareprocesarcfebloqueadointentos = new areprocesarcfebloqueadointentos();
         objareprocesarcfebloqueadointentos.AV9DataInicial = aP0_DataInicial;
         objareprocesarcfebloqueadointentos.AV15isProcessar = aP1_isProcessar;
         objareprocesarcfebloqueadointentos.context.SetSubmitInitialConfig(context);
         objareprocesarcfebloqueadointentos.initialize();
         Submit( executePrivateCatch,objareprocesarcfebloqueadointentos);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((areprocesarcfebloqueadointentos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // The weekday name is produced in Portuguese ("por"), and the date is shown as
         // 99/99/9999.
         context.StatusMessage( context.localUtil.Format( AV9DataInicial, "99/99/9999") + " - " + DateTimeUtil.CDow( AV9DataInicial, "por"));
         // Builds the inclusive end of the day: midnight plus 82800, 3540 and 59 seconds, that is
         // 23:00 plus 59 min plus 59 s. A date D therefore gives D 23:59:59.
         AV10AuxDataFinal = DateTimeUtil.ResetTime( AV9DataInicial ) ;
         AV10AuxDataFinal = DateTimeUtil.TAdd( AV10AuxDataFinal, 82800);
         AV10AuxDataFinal = DateTimeUtil.TAdd( AV10AuxDataFinal, 3540);
         AV10AuxDataFinal = DateTimeUtil.TAdd( AV10AuxDataFinal, 59);
         context.StatusMessage( context.localUtil.Format( AV10AuxDataFinal, "99/99/99 99:99:99") + " - " + DateTimeUtil.CDow( AV10AuxDataFinal, "por"));
         AV17LinhasCFE = new SdtGxStrBuilder();
         // The header is added before any rows, so the written file has it even when nothing
         // matches.
         AV17LinhasCFE.append( "Cod. Integracion" + ";" + "Tipo" + ";" + "Serie" + ";" + "Numero" + StringUtil.NewLine());
         // A date left at MinValue skips the scan and the call to pdbg001, but cleanup still runs.
         if ( DateTime.MinValue != AV9DataInicial )
         {
            // The SQL filters only on this status value; the date range and the intentos threshold
            // are checked in code for each row.
            AV18CFEStatus = 2;
            /* Using cursor P01GO2 */
            pr_default.execute(0, new Object[] {AV18CFEStatus});
            // Status 101 marks the end of the cursor. Each pass copies the current row out of the
            // one-element buffers that getResults fills.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A29CFEStatus = P01GO2_A29CFEStatus[0];
               A1327CFEEnvIntentos = P01GO2_A1327CFEEnvIntentos[0];
               n1327CFEEnvIntentos = P01GO2_n1327CFEEnvIntentos[0];
               A31CFEDatHorAssinatura = P01GO2_A31CFEDatHorAssinatura[0];
               n31CFEDatHorAssinatura = P01GO2_n31CFEDatHorAssinatura[0];
               A1EmpCodigo = P01GO2_A1EmpCodigo[0];
               A26CFEtipo = P01GO2_A26CFEtipo[0];
               A27CFESerie = P01GO2_A27CFESerie[0];
               A28CFENumero = P01GO2_A28CFENumero[0];
               // Both date bounds are inclusive, and the row must have at least 25 intentos. The
               // null flags read with these columns are not consulted here.
               if ( ( A31CFEDatHorAssinatura >= AV9DataInicial ) && ( A31CFEDatHorAssinatura <= AV10AuxDataFinal ) && ( A1327CFEEnvIntentos >= 25 ) )
               {
                  // The key is copied into AV variables because S111 binds exactly these four
                  // values as parameters of the update and the delete.
                  AV11EmpCodigo = A1EmpCodigo;
                  AV12CFEtipo = A26CFEtipo;
                  AV13CFESerie = A27CFESerie;
                  AV14CFENumero = A28CFENumero;
                  // Str pads each number to width 10, 3 or 7 and Trim removes the padding, so an
                  // EmpCodigo of 42 prints as "42".
                  AV16info = "Cod. Integracion: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + " Tipo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFEtipo), 3, 0)) + " Serie: " + AV13CFESerie + " Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0));
                  context.StatusMessage( AV16info);
                  // The same four values as one CSV line, in the header's column order.
                  AV16info = StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFEtipo), 3, 0)) + ";" + AV13CFESerie + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)) + StringUtil.NewLine();
                  AV17LinhasCFE.append( AV16info);
                  /* Execute user subroutine: 'VALIDACOES' */
                  S111 ();
                  // When the subroutine signals a return, the cursor is closed and cleanup commits
                  // before leaving, so pdbg001 is never called.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Passes the program name, the tag "CFEValidados" and the accumulated text to pdbg001,
            // which shares this context and writes the text as a file.
            new pdbg001(context ).execute(  AV23Pgmname,  "CFEValidados",  AV17LinhasCFE.tostring()) ;
         }
         cleanup();
      }

      /// <summary>
      /// Acts only when the flag is exactly 1: it sets CFEStatus 1 and CFEEnvIntentos 0 on the
      /// current key's TCFE001 row, then deletes the matching TCFE002CFEs rows. Each SetUpdated
      /// marks its table as changed for the smart cache. Nothing is committed here; cleanup commits
      /// the changes.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDACOES' Routine */
         if ( AV15isProcessar == 1 )
         {
            /* Using cursor P01GO3 */
            pr_default.execute(1, new Object[] {AV11EmpCodigo, AV12CFEtipo, AV13CFESerie, AV14CFENumero});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001" ) ;
            /* Using cursor P01GO4 */
            pr_default.execute(2, new Object[] {AV11EmpCodigo, AV12CFEtipo, AV13CFESerie, AV14CFENumero});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE002CFEs" ) ;
         }
      }

      /// <summary>
      /// Commits every pending update and delete in one step. It closes the connections only for a
      /// standalone run and calls exitApplication in every case.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("reprocesarcfebloqueadointentos",pr_default);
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
      /// Allocates the single-slot arrays and registers them with the provider in the same order
      /// that getResults indexes buf. Cursors 1 and 2 return no rows, so they get empty buffer
      /// lists.
      /// </summary>
      public override void initialize( )
      {
         AV10AuxDataFinal = (DateTime)(DateTime.MinValue);
         AV17LinhasCFE = new SdtGxStrBuilder(context);
         scmdbuf = "";
         P01GO2_A29CFEStatus = new short[1] ;
         P01GO2_A1327CFEEnvIntentos = new long[1] ;
         P01GO2_n1327CFEEnvIntentos = new bool[] {false} ;
         P01GO2_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P01GO2_n31CFEDatHorAssinatura = new bool[] {false} ;
         P01GO2_A1EmpCodigo = new long[1] ;
         P01GO2_A26CFEtipo = new short[1] ;
         P01GO2_A27CFESerie = new string[] {""} ;
         P01GO2_A28CFENumero = new int[1] ;
         A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         A27CFESerie = "";
         AV13CFESerie = "";
         AV16info = "";
         AV23Pgmname = "";
         // The array order here must match the buf indexes used by getResults for cursor 0; a
         // mismatch would cast the wrong array.
         pr_default = new DataStoreProvider(context, new areprocesarcfebloqueadointentos__default(),
            new Object[][] {
                new Object[] {
               P01GO2_A29CFEStatus, P01GO2_A1327CFEEnvIntentos, P01GO2_n1327CFEEnvIntentos, P01GO2_A31CFEDatHorAssinatura, P01GO2_n31CFEDatHorAssinatura, P01GO2_A1EmpCodigo, P01GO2_A26CFEtipo, P01GO2_A27CFESerie, P01GO2_A28CFENumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV23Pgmname = "AReprocesarCFEBloqueadoIntentos";
         context.Gx_err = 0;
      }

      private short AV15isProcessar ;
      private short AV18CFEStatus ;
      private short A29CFEStatus ;
      private short A26CFEtipo ;
      private short AV12CFEtipo ;
      private int A28CFENumero ;
      private int AV14CFENumero ;
      private long A1327CFEEnvIntentos ;
      private long A1EmpCodigo ;
      private long AV11EmpCodigo ;
      private String scmdbuf ;
      private String AV23Pgmname ;
      private DateTime AV10AuxDataFinal ;
      private DateTime A31CFEDatHorAssinatura ;
      private DateTime AV9DataInicial ;
      private bool n1327CFEEnvIntentos ;
      private bool n31CFEDatHorAssinatura ;
      private bool returnInSub ;
      private String A27CFESerie ;
      private String AV13CFESerie ;
      private String AV16info ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers for cursor 0; each readNext overwrites slot 0.
      /// </summary>
      private short[] P01GO2_A29CFEStatus ;
      private long[] P01GO2_A1327CFEEnvIntentos ;
      private bool[] P01GO2_n1327CFEEnvIntentos ;
      private DateTime[] P01GO2_A31CFEDatHorAssinatura ;
      private bool[] P01GO2_n31CFEDatHorAssinatura ;
      private long[] P01GO2_A1EmpCodigo ;
      private short[] P01GO2_A26CFEtipo ;
      private String[] P01GO2_A27CFESerie ;
      private int[] P01GO2_A28CFENumero ;
      private SdtGxStrBuilder AV17LinhasCFE ;
   }

   /// <summary>
   /// Supplies the SQL and the parameter binding for three cursors. Their indexes 0 to 2 are the
   /// numbers passed to pr_default.execute.
   /// </summary>
   public class areprocesarcfebloqueadointentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

      /// <summary>
      /// Static, so the definitions are built once on the first getCursors call and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01GO2;
            prmP01GO2 = new Object[] {
            new ParDef("@AV18CFEStatus",SqlDbType.SmallInt,2,0)
            };
            Object[] prmP01GO3;
            prmP01GO3 = new Object[] {
            new ParDef("@AV11EmpCodigo",SqlDbType.Decimal,10,0) ,
            new ParDef("@AV12CFEtipo",SqlDbType.SmallInt,3,0) ,
            new ParDef("@AV13CFESerie",SqlDbType.VarChar,2,0) ,
            new ParDef("@AV14CFENumero",SqlDbType.Int,7,0)
            };
            Object[] prmP01GO4;
            prmP01GO4 = new Object[] {
            new ParDef("@AV11EmpCodigo",SqlDbType.Decimal,10,0) ,
            new ParDef("@AV12CFEtipo",SqlDbType.SmallInt,3,0) ,
            new ParDef("@AV13CFESerie",SqlDbType.VarChar,2,0) ,
            new ParDef("@AV14CFENumero",SqlDbType.Int,7,0)
            };
            // Cursor 0 reads with NOLOCK, ordered by the four key columns. Cursors 1 and 2 match
            // on the same key, although TCFE002CFEs names the tipo, serie and numero columns with
            // a Lot prefix.
            def = new CursorDef[] {
                new CursorDef("P01GO2", "SELECT [CFEStatus], [CFEEnvIntentos], [CFEDatHorAssinatura], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE [CFEStatus] = @AV18CFEStatus ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GO2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GO3", "UPDATE [TCFE001] SET [CFEStatus]=1, [CFEEnvIntentos]=convert(int, 0)  WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV12CFEtipo and [CFESerie] = @AV13CFESerie and [CFENumero] = @AV14CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01GO3)
               ,new CursorDef("P01GO4", "DELETE FROM [TCFE002CFEs]  WHERE [EmpCodigo] = @AV11EmpCodigo and [LotCFETipo] = @AV12CFEtipo and [LotCFESerie] = @AV13CFESerie and [LotCFENumero] = @AV14CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01GO4)
             };
         }
      }

      /// <summary>
      /// Column ordinals are 1-based in SELECT order. Each wasNull call directly follows the read
      /// of its own column to set the matching null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((String[]) buf[7])[0] = rslt.getVarchar(6);
                  ((int[]) buf[8])[0] = rslt.getInt(7);
                  return;
      }
   }

      /// <summary>
      /// Parameters are bound positionally in ParDef order. The long EmpCodigo feeds a
      /// Decimal(10,0) parameter.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
      }
   }

}

/// <summary>
/// Looks for web.config and, failing that, client.exe.config, relative to the physical path given
/// to GxFile. It returns the path reported for the file found, with a trailing separator added.
/// </summary>
public class pnuc028 : GXProcedure
{
   public pnuc028( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc028( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( out String aP0_Path )
   {
      this.AV11Path = "" ;
      initialize();
      executePrivate();
      aP0_Path=this.AV11Path;
   }

   /// <summary>
   /// Function-style wrapper that returns the path instead of using an out parameter.
   /// </summary>
   public String executeUdp( )
   {
      execute(out aP0_Path);
      return AV11Path ;
   }

   public void executeSubmit( out String aP0_Path )
   {
      pnuc028 objpnuc028;
      objpnuc028 = new pnuc028();
      objpnuc028.AV11Path = "" ;
      objpnuc028.context.SetSubmitInitialConfig(context);
      objpnuc028.initialize();
      Submit( executePrivateCatch,objpnuc028);
      aP0_Path=this.AV11Path;
   }

   /// <summary>
   /// Unlike the main procedure's handler, this one logs the exception and then rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc028)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      AV10File.Source = "web.config";
      if ( AV10File.Exists() )
      {
         AV11Path = AV10File.GetPath();
      }
      else
      {
         AV10File.Source = "client.exe.config";
         if ( AV10File.Exists() )
         {
            AV11Path = AV10File.GetPath();
         }
      }
      // After trimming, a backslash is appended unless the path is empty or already ends in \ or
      // /. Substring is 1-based, so position Len picks the last character. For example "C:\app"
      // becomes "C:\app\", "C:\app/" stays as it is, and an empty result stays empty.
      AV11Path = StringUtil.Trim( AV11Path);
      if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11Path)) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "/") != 0 ) )
      {
         AV11Path += "\\";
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
      // The file is resolved against the context's physical path.
      AV10File = new GxFile( context.GetPhysicalPath( ));
      context.Gx_err = 0;
   }

   private String AV11Path ;
   private GxFile AV10File ;
   private String aP0_Path ;
}

/// <summary>
/// Writes a text payload as an .xml file under the folder returned by pnuc028 plus "Temp/",
/// creating that folder if it is missing.
/// </summary>
public class pdbg001 : GXProcedure
{
   public pdbg001( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pdbg001( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_NomeObjeto ,
                        string aP1_Obs ,
                        string aP2_XML )
   {
      this.AV8NomeObjeto = aP0_NomeObjeto;
      this.AV9Obs = aP1_Obs;
      this.AV10XML = aP2_XML;
      initialize();
      executePrivate();
   }

   public void executeSubmit( string aP0_NomeObjeto ,
                              string aP1_Obs ,
                              string aP2_XML )
   {
      pdbg001 objpdbg001;
      objpdbg001 = new pdbg001();
      objpdbg001.AV8NomeObjeto = aP0_NomeObjeto;
      objpdbg001.AV9Obs = aP1_Obs;
      objpdbg001.AV10XML = aP2_XML;
      objpdbg001.context.SetSubmitInitialConfig(context);
      objpdbg001.initialize();
      Submit( executePrivateCatch,objpdbg001);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pdbg001)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // A temporary is used because the value comes back through an out parameter. If pnuc028
      // finds neither file, the folder is just "Temp/".
      GXt_char1 = AV15Diretorio;
      new pnuc028(context ).execute( out  GXt_char1) ;
      // Separators may end up mixed, so "C:\app\" becomes "C:\app\Temp/".
      AV15Diretorio = GXt_char1 + "Temp/";
      AV14Directory.Source = AV15Diretorio;
      if ( ! AV14Directory.Exists() )
      {
         AV14Directory.Create();
      }
      AV12Filename = "";
      // Builds a date prefix with zero-padded month and day, so month 3 and day 5 of year Y give
      // "Y-03-05_".
      AV12Filename = AV12Filename + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") + "_";
      // Each colon in the time becomes a dot, so the time can be part of a file name.
      AV12Filename = AV12Filename + StringUtil.StringReplace( StringUtil.Trim( Gx_time), ":", ".") + "_";
      AV12Filename += "T";
      // The managed thread id after "T" separates files written by different threads at the same
      // second.
      AV12Filename += System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
      AV12Filename += "_";
      AV12Filename = AV12Filename + AV8NomeObjeto + "_" + AV9Obs + "_";
      AV13GUID = Guid.NewGuid();
      // Substring is 1-based here, so this takes the first five characters of the GUID text,
      // adding a random part against name collisions.
      AV12Filename += StringUtil.Substring( AV13GUID.ToString(), 1, 5);
      AV12Filename += ".xml";
      // Every character that System.IO.Path reports as invalid in a file name becomes '.'. This
      // also covers separators inside the object name or the note; the set depends on the
      // platform.
      char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
      for (int i = 0; i < invalidChars.Length; i++)
      {
         char invalidChar = invalidChars[i];
         AV12Filename = AV12Filename.Replace(invalidChar, '.');
      }
      // The payload is written raw, without XML escaping, so the file's content is exactly the
      // text passed in.
      AV11XMLWriter.Open( AV15Diretorio+AV12Filename );
      AV11XMLWriter.WriteRawText( AV10XML);
      AV11XMLWriter.Close();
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

   /// <summary>
   /// Date and time are taken once here, before executePrivate. Every part of the file name
   /// therefore reflects the moment initialize ran.
   /// </summary>
   public override void initialize( )
   {
      AV15Diretorio = "";
      GXt_char1 = "";
      AV14Directory = new GxDirectory(context.GetPhysicalPath());
      AV12Filename = "";
      Gx_date = DateTime.MinValue;
      Gx_time = "";
      AV13GUID = Guid.Empty;
      AV11XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
      Gx_time = context.localUtil.Time( );
      Gx_date = DateTimeUtil.Today( context);
      Gx_time = context.localUtil.Time( );
      Gx_date = DateTimeUtil.Today( context);
      context.Gx_err = 0;
   }

   private string GXt_char1 ;
   private string Gx_time ;
   private DateTime Gx_date ;
   private string AV10XML ;
   private string AV8NomeObjeto ;
   private string AV9Obs ;
   private string AV15Diretorio ;
   private string AV12Filename ;
   private Guid AV13GUID ;
   private GeneXus.XML.GXXMLWriter AV11XMLWriter ;
   private GxDirectory AV14Directory ;
}

}
