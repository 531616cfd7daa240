/*
 * Writes an Excel workbook for a given year and month from a caller-supplied collection of items.
 * The file name comes from pnom020 given year and month, and the directory from pnuc027 given 2.
 * Any existing file at that path is deleted before the workbook is opened. If opening fails, error
 * 197 is set, its text is built with pcfe025, and S111 logs it. Otherwise the code writes a title,
 * a row of filter labels and values, and a column-header row, then one row per item: two columns
 * when TipoInforme is 1, three otherwise. S121 bolds cells, and the Excel save status becomes the
 * returned error code and description.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
public class rnuc012 : GXProcedure
{
   /// <summary>
   /// Standalone entry with its own context; IsMain makes cleanup close the connections.
   /// </summary>
   public rnuc012( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Runs inside the caller's context and leaves its connections open at cleanup.
   /// </summary>
   public rnuc012( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Copies the inputs into fields and clears the outputs. It then runs initialize and
   /// executePrivate, and copies the error code, description, directory and file name back out.
   /// </summary>
   public void execute( long aP0_FilSocSequencial ,
                        short aP1_TipoInforme ,
                        short aP2_Year ,
                        short aP3_Month ,
                        GXBaseCollection<SdtSDTDadosActivacionesIM_Item> aP4_SDTDadosActivacionesIM ,
                        out short aP5_ErrorCode ,
                        out string aP6_ErrorDsc ,
                        out string aP7_Diretorio ,
                        out string aP8_Filename )
   {
      this.AV39FilSocSequencial = aP0_FilSocSequencial;
      this.AV37TipoInforme = aP1_TipoInforme;
      this.AV17Year = aP2_Year;
      this.AV14Month = aP3_Month;
      this.AV38SDTDadosActivacionesIM = aP4_SDTDadosActivacionesIM;
      this.AV10ErrorCode = 0 ;
      this.AV11ErrorDsc = "" ;
      this.AV8Diretorio = "" ;
      this.AV13Filename = "" ;
      initialize();
      executePrivate();
      aP5_ErrorCode=this.AV10ErrorCode;
      aP6_ErrorDsc=this.AV11ErrorDsc;
      aP7_Diretorio=this.AV8Diretorio;
      aP8_Filename=this.AV13Filename;
   }

   /// <summary>
   /// Same as execute, but returns the file name instead of an out parameter.
   /// </summary>
   public string executeUdp( long aP0_FilSocSequencial ,
                             short aP1_TipoInforme ,
                             short aP2_Year ,
                             short aP3_Month ,
                             GXBaseCollection<SdtSDTDadosActivacionesIM_Item> aP4_SDTDadosActivacionesIM ,
                             out short aP5_ErrorCode ,
                             out string aP6_ErrorDsc ,
                             out string aP7_Diretorio )
   {
      execute(aP0_FilSocSequencial, aP1_TipoInforme, aP2_Year, aP3_Month, aP4_SDTDadosActivacionesIM, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_Diretorio, out aP8_Filename);
      return AV13Filename ;
   }

   /// <summary>
   /// Queues a fresh instance on the thread pool. The out values are this instance's fields at
   /// queue time, not the background result.
   /// </summary>
   public void executeSubmit( long aP0_FilSocSequencial ,
                              short aP1_TipoInforme ,
                              short aP2_Year ,
                              short aP3_Month ,
                              GXBaseCollection<SdtSDTDadosActivacionesIM_Item> aP4_SDTDadosActivacionesIM ,
                              out short aP5_ErrorCode ,
                              out string aP6_ErrorDsc ,
                              out string aP7_Diretorio ,
                              out string aP8_Filename )
   {
      rnuc012 objrnuc012;
      objrnuc012 = new rnuc012();
      objrnuc012.AV39FilSocSequencial = aP0_FilSocSequencial;
      objrnuc012.AV37TipoInforme = aP1_TipoInforme;
      objrnuc012.AV17Year = aP2_Year;
      objrnuc012.AV14Month = aP3_Month;
      objrnuc012.AV38SDTDadosActivacionesIM = aP4_SDTDadosActivacionesIM;
      objrnuc012.AV10ErrorCode = 0 ;
      objrnuc012.AV11ErrorDsc = "" ;
      objrnuc012.AV8Diretorio = "" ;
      objrnuc012.AV13Filename = "" ;
      objrnuc012.context.SetSubmitInitialConfig(context);
      objrnuc012.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrnuc012);
      aP5_ErrorCode=this.AV10ErrorCode;
      aP6_ErrorDsc=this.AV11ErrorDsc;
      aP7_Diretorio=this.AV8Diretorio;
      aP8_Filename=this.AV13Filename;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((rnuc012)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         // The exception is logged and not rethrown, since nothing on the pool thread would
         // catch it.
      }
   }

   void executePrivate( )
   {
      AV10ErrorCode = 0 ;
      AV11ErrorDsc = "" ;
      AV34CountRepDiarios = 0 ;
      // The GXt_char1 temporary carries the out string of each called procedure before it is
      // copied into the real field.
      GXt_char1 = AV13Filename;
      new pnom020(context ).execute(  AV17Year,  AV14Month, out  GXt_char1) ;
      AV13Filename = GXt_char1;
      GXt_char1 = AV8Diretorio;
      new pnuc027(context ).execute(  2, out  GXt_char1) ;
      AV8Diretorio = GXt_char1;
      // The directory is used as a plain prefix with no separator added, so the value from pnuc027
      // must already end with one.
      AV33File.Source = AV8Diretorio+AV13Filename;
      if ( AV33File.Exists() )
      {
         AV33File.Delete();
      }
      // Opens the path that was just cleared, so the workbook does not start from an earlier file.
      AV12ExcelDocument.Open(AV8Diretorio+AV13Filename);
      if ( AV12ExcelDocument.ErrCode != 0 )
      {
         AV10ErrorCode = 197;
         GXt_char1 = AV11ErrorDsc;
         new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
         AV11ErrorDsc = GXt_char1;
         AV11ErrorDsc = AV11ErrorDsc+" ["+AV8Diretorio+AV13Filename+"]";
         // The error code is formatted with two decimals and trimmed. For example, code 5 with
         // description "X" appends " [5.00 - X]".
         AV11ErrorDsc = AV11ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExcelDocument.ErrCode), 10, 2))+" - "+AV12ExcelDocument.ErrDescription+"]";
         S111 ();
         cleanup();
         return;
      }
      AV12ExcelDocument.Clear();
      AV12ExcelDocument.AutoFit = 1;
      // The sheet takes the program description set in initialize, which is also written as the
      // upper-case title in cell (1,1).
      AV12ExcelDocument.RenameSheet(AV45Pgmdesc);
      // Row and column are 1-based cursors moved by hand. The title goes in row 1, the labels in
      // row 3, their values in row 4, the column headers in row 6, and the first item in row 7.
      AV16WorkingRow = 1;
      AV15WorkingCol = 1;
      // Only the value 1 selects the per-socio layout; any other value selects the detailed one.
      if ( AV37TipoInforme == 1 )
      {
         AV40descInforme = "Informe por socio";
      }
      else
      {
         AV40descInforme = "Informe detallado";
      }
      // S121 styles the cell at the current row and column, so it is called before the cursor
      // moves off the header cell.
      S121 ();
      if ( returnInSub ) { cleanup(); return; }
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = StringUtil.Upper( AV45Pgmdesc);
      AV16WorkingRow = (short)(AV16WorkingRow+1);
      AV16WorkingRow = (short)(AV16WorkingRow+1);
      S121 ();
      if ( returnInSub ) { cleanup(); return; }
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "TIPO DE INFORME";
      AV15WorkingCol = (short)(AV15WorkingCol+1);
      S121 ();
      if ( returnInSub ) { cleanup(); return; }
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "MES";
      AV15WorkingCol = (short)(AV15WorkingCol+1);
      S121 ();
      if ( returnInSub ) { cleanup(); return; }
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "AÑO";
      AV15WorkingCol = (short)(AV15WorkingCol+1);
      // The SOCIO label and value columns appear only when a socio filter is given. With no filter
      // the header row has three columns instead of four.
      if ( 0 != AV39FilSocSequencial )
      {
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "SOCIO";
         AV15WorkingCol = (short)(AV15WorkingCol+1);
      }
      AV16WorkingRow = (short)(AV16WorkingRow+1);
      AV15WorkingCol = 1;
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = AV40descInforme;
      AV15WorkingCol = (short)(AV15WorkingCol+1);
      // The month number is shown through its domain description rather than as a number.
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = gxdomainmonth.getDescription(context,(short)AV14Month);
      AV15WorkingCol = (short)(AV15WorkingCol+1);
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Number = AV17Year;
      AV15WorkingCol = (short)(AV15WorkingCol+1);
      // Looks up the socio's name by the filter value. If no row matches, the loop never runs and
      // the name stays the empty string set in initialize, so the cell is blank.
      if ( 0 != AV39FilSocSequencial )
      {
         /* Using cursor P01D02 */
         pr_default.execute(0, new Object[] {AV39FilSocSequencial});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1574SocSequencial = P01D02_A1574SocSequencial[0];
            A1577SocRazaoSocial = P01D02_A1577SocRazaoSocial[0];
            AV41SocRazaoSocial = A1577SocRazaoSocial;
            break;
         }
         pr_default.close(0);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = AV41SocRazaoSocial;
         AV15WorkingCol = (short)(AV15WorkingCol+1);
      }
      // The row advances twice, leaving row 5 empty before the column headers in row 6.
      AV16WorkingRow = (short)(AV16WorkingRow+1);
      AV15WorkingCol = 1;
      AV16WorkingRow = (short)(AV16WorkingRow+1);
      if ( AV37TipoInforme == 1 )
      {
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV15WorkingCol = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Socio";
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Cantidad empresas que utilizaran en el mes";
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV47GXV1 = 1;
         // Loops over the collection from index 1 to Count. An empty collection leaves only the
         // headers. The row is advanced before each write, so two items land in rows 7 and 8.
         while ( AV47GXV1 <= AV38SDTDadosActivacionesIM.Count )
         {
            AV42item = ((SdtSDTDadosActivacionesIM_Item)AV38SDTDadosActivacionesIM.Item(AV47GXV1));
            AV16WorkingRow = (short)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = AV42item.gxTpr_Socrazaosocial;
            AV15WorkingCol = (short)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Number = AV42item.gxTpr_Mailcantidad;
            AV47GXV1 = (int)(AV47GXV1+1);
         }
      }
      else
      {
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV15WorkingCol = 1;
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Socio";
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "Razón Social";
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV15WorkingCol = (short)(AV15WorkingCol+1);
         AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = "RUT";
         S121 ();
         if ( returnInSub ) { cleanup(); return; }
         AV48GXV2 = 1;
         // The detailed layout writes socio name, company name and RUT for each item in three
         // columns.
         while ( AV48GXV2 <= AV38SDTDadosActivacionesIM.Count )
         {
            AV42item = ((SdtSDTDadosActivacionesIM_Item)AV38SDTDadosActivacionesIM.Item(AV48GXV2));
            AV16WorkingRow = (short)(AV16WorkingRow+1);
            AV15WorkingCol = 1;
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = AV42item.gxTpr_Socrazaosocial;
            AV15WorkingCol = (short)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = AV42item.gxTpr_Emprazsocial;
            AV15WorkingCol = (short)(AV15WorkingCol+1);
            AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Text = AV42item.gxTpr_Empruc;
            AV48GXV2 = (int)(AV48GXV2+1);
         }
      }
      // The save result overwrites the error fields, so a run that reaches here returns whatever
      // code and description the document reports.
      AV12ExcelDocument.Save();
      AV10ErrorCode = AV12ExcelDocument.ErrCode;
      AV11ErrorDsc = AV12ExcelDocument.ErrDescription;
      cleanup();
   }

   /// <summary>
   /// Writes the current error code and description to the log through plog004, together with the
   /// program name.
   /// </summary>
   protected void S111( )
   {
      /* 'PASTALOGERRO' Routine */
      new plog004(context ).execute(  AV9EmpCodigo,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV49Pgmname,  1) ;
   }

   /// <summary>
   /// Sets bold and size 13 on the single cell at the current row and column.
   /// </summary>
   protected void S121( )
   {
      /* 'PRINT' Routine */
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Bold = 1;
      AV12ExcelDocument.get_Cells(AV16WorkingRow, AV15WorkingCol, 1, 1).Size = 13;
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
   /// Creates the file and Excel objects and the cursor buffers. It also sets the program name and
   /// description that executePrivate uses as the sheet name, title and log name, so it must run
   /// before executePrivate.
   /// </summary>
   public override void initialize( )
   {
      AV33File = new GxFile(context.GetPhysicalPath());
      AV12ExcelDocument = new GeneXus.Office.ExcelDocumentI();
      GXt_char1 = "";
      AV45Pgmdesc = "";
      AV40descInforme = "";
      scmdbuf = "";
      P01D02_A1574SocSequencial = new long[1] ;
      P01D02_A1577SocRazaoSocial = new string[] {""} ;
      A1577SocRazaoSocial = "";
      AV41SocRazaoSocial = "";
      AV42item = new SdtSDTDadosActivacionesIM_Item(context);
      AV49Pgmname = "";
      // The arrays listed here are the buffers that rnuc012__default.getResults fills, in the same
      // order.
      pr_default = new DataStoreProvider(context, new rnuc012__default(),
         new Object[][] {
             new Object[] {
            P01D02_A1574SocSequencial, P01D02_A1577SocRazaoSocial
            }
         }
      );
      /* GeneXus formulas. */
      AV49Pgmname = "RNUC012";
      AV45Pgmdesc = "Consumo DorraVia Mail";
      /* GeneXus formulas. */
      AV49Pgmname = "RNUC012";
      AV45Pgmdesc = "Consumo DorraVia Mail";
      context.Gx_err = 0;
   }

   private short AV37TipoInforme ;
   private short AV17Year ;
   private short AV14Month ;
   private short AV10ErrorCode ;
   private short AV16WorkingRow ;
   private short AV15WorkingCol ;
   private int AV47GXV1 ;
   private int AV48GXV2 ;
   private long AV39FilSocSequencial ;
   private long AV34CountRepDiarios ;
   private long A1574SocSequencial ;
   private long AV9EmpCodigo ;
   private string GXt_char1 ;
   private string AV45Pgmdesc ;
   private string scmdbuf ;
   private string AV49Pgmname ;
   private bool returnInSub ;
   private string AV13Filename ;
   private string AV11ErrorDsc ;
   private string AV8Diretorio ;
   private string AV40descInforme ;
   private string A1577SocRazaoSocial ;
   private string AV41SocRazaoSocial ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P01D02_A1574SocSequencial ;
   private string[] P01D02_A1577SocRazaoSocial ;
   private short aP5_ErrorCode ;
   private string aP6_ErrorDsc ;
   private string aP7_Diretorio ;
   private string aP8_Filename ;
   private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
   private GXBaseCollection<SdtSDTDadosActivacionesIM_Item> AV38SDTDadosActivacionesIM ;
   private GxFile AV33File ;
   private SdtSDTDadosActivacionesIM_Item AV42item ;
}

public class rnuc012__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Cursor definitions are built lazily on first use and shared by all instances.
   /// </summary>
   private static CursorDef[] def ;

   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
       def = new CursorDef[] {
           new CursorDef("P01D02", "SELECT TOP 1 [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV39FilSocSequencial ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV39FilSocSequencial",SqlDbType.Decimal,10,0}}, 1, GxCacheFrequency.OFF ,false, true )
       };
   }

   /// <summary>
   /// Column 1 (SocSequencial) fills buf[0] and column 2 (SocRazaoSocial) fills buf[1].
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
                  // Binds the socio filter to @AV39FilSocSequencial, which is declared as a
                  // Decimal of 10 digits with no scale.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
      }
   }

}
}
