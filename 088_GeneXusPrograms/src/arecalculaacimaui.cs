/*
 * Recomputes the one-character CFEAcimaUI flag of TCFE001 rows issued between two dates.
 * executePrivate checks both dates, then reads the matching rows through cursor P01HJ2. For each
 * row it copies the key and amounts into AV variables and calls S111, which chains three routines
 * sharing those variables. S121 sums seven amounts and asks pnuc087 for the flag, S131 relocks the
 * row by key and updates it, and S141 clears the variables. cleanup commits once at the end.
 */
using System; using GeneXus; using GeneXus.Application; using GeneXus.Procedure; using GeneXus.Data; using GeneXus.Data.ADO; using GeneXus.Search; using GeneXus.Utils; using GeneXus.XML; using GeneXus.Encryption; using System.Threading;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Data.SqlClient; 
using GeneXus.Data.NTier; 
using GeneXus.Data.NTier.ADO; 
namespace GeneXus.Programs {
   public class arecalculaacimaui : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context, so cleanup also closes its connections.
      /// </summary>
      public arecalculaacimaui( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when another program calls this one: it reuses the caller's context and
      /// leaves its connections open.
      /// </summary>
      public arecalculaacimaui( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both dates are required. DateTime.MinValue in either one counts as missing, and then
      /// nothing is updated.
      /// </summary>
      public void execute( DateTime aP0_pInicialCFEDatEmiss ,
                           DateTime aP1_pFinalCFEDatEmiss )
      {
         this.AV25pInicialCFEDatEmiss = aP0_pInicialCFEDatEmiss;
         this.AV24pFinalCFEDatEmiss = aP1_pFinalCFEDatEmiss;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the recalculation on a new instance through Submit with executePrivateCatch, and
      /// returns nothing to the caller.
      /// </summary>
      public void executeSubmit( DateTime aP0_pInicialCFEDatEmiss ,
                                 DateTime aP1_pFinalCFEDatEmiss )
      {
         arecalculaacimaui objarecalculaacimaui;
         objarecalculaacimaui = new arecalculaacimaui();
         objarecalculaacimaui.AV25pInicialCFEDatEmiss = aP0_pInicialCFEDatEmiss;
         objarecalculaacimaui.AV24pFinalCFEDatEmiss = aP1_pFinalCFEDatEmiss;
         objarecalculaacimaui.context.SetSubmitInitialConfig(context);
         objarecalculaacimaui.initialize();
         Submit( executePrivateCatch,objarecalculaacimaui);
      }

      /// <summary>
      /// Writes the exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((arecalculaacimaui)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.83.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // A missing date only adds a message to GX_msglist. cleanup still runs before returning,
         // so the context is released.
         if ( DateTime.MinValue == AV25pInicialCFEDatEmiss || DateTime.MinValue == AV24pFinalCFEDatEmiss )
         {
            GX_msglist.addItem("Todos parametros de entrada devem ser preenchidos"+StringUtil.NewLine( )+"Data de emissao inicial - Data de emissao final");
            cleanup();
            return  ;
         }
         /* Using cursor P01HJ2 */
         pr_default.execute(0, new Object[] {AV25pInicialCFEDatEmiss, AV24pFinalCFEDatEmiss});
         // The date range includes both ends. Rows are read WITH (NOLOCK), ordered by company,
         // type, series and number, and status 101 means no more rows. Each pass copies the
         // current row from the buffers into the A fields, then into the AV variables that S111
         // and its routines use.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A32CFEDatEmiss = P01HJ2_A32CFEDatEmiss[0];
            A1EmpCodigo = P01HJ2_A1EmpCodigo[0];
            A26CFEtipo = P01HJ2_A26CFEtipo[0];
            A27CFESerie = P01HJ2_A27CFESerie[0];
            A28CFENumero = P01HJ2_A28CFENumero[0];
            A59CFETotMntNaoGravado = P01HJ2_A59CFETotMntNaoGravado[0];
            A60CFETotMntExportacao = P01HJ2_A60CFETotMntExportacao[0];
            A61CFETotMntImpPercebido = P01HJ2_A61CFETotMntImpPercebido[0];
            A62CFETotMntIVASuspenso = P01HJ2_A62CFETotMntIVASuspenso[0];
            A63CFETotMntIVAMinima = P01HJ2_A63CFETotMntIVAMinima[0];
            A64CFETotMntIVABasica = P01HJ2_A64CFETotMntIVABasica[0];
            A65CFETotMntIVAOutra = P01HJ2_A65CFETotMntIVAOutra[0];
            A57CFETotTipMoeda = P01HJ2_A57CFETotTipMoeda[0];
            A58CFETotTipCambio = P01HJ2_A58CFETotTipCambio[0];
            AV21EmpCodigo = A1EmpCodigo;
            AV11CFETipo = A26CFEtipo;
            AV10CFESerie = A27CFESerie;
            AV9CFENumero = A28CFENumero;
            AV18CFETotMntNaoGravado = A59CFETotMntNaoGravado;
            AV12CFETotMntExportacao = A60CFETotMntExportacao;
            AV13CFETotMntImpPercebido = A61CFETotMntImpPercebido;
            AV17CFETotMntIVASuspenso = A62CFETotMntIVASuspenso;
            AV15CFETotMntIVAMinima = A63CFETotMntIVAMinima;
            AV14CFETotMntIVABasica = A64CFETotMntIVABasica;
            AV16CFETotMntIVAOutra = A65CFETotMntIVAOutra;
            AV19CFETotTipMoeda = A57CFETotTipMoeda;
            AV26CFETotTipCambio = A58CFETotTipCambio;
            S111 ();
            // If a routine sets returnInSub, the read cursor is closed and cleanup commits
            // whatever was written so far before the method returns.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               returnInSub = true;
               if (true) return;
            }
            // Advances only after the current row has been written back by S131.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// S121 must run before S131, because S131 writes the AV8CFEAcimaUI value that S121 computes.
      /// S141 runs last so the next row starts from cleared values.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESSATRANSACOES' Routine */
         returnInSub = false;
         // Only rows with a nonzero type, a series that is not blank after right-trimming, and a
         // nonzero number are recalculated. Any other row is skipped and keeps its stored flag.
         if ( AV11CFETipo != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CFESerie)) && 0 != AV9CFENumero )
         {
            /* Execute user subroutine: 'TRATADADOSMBL' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'GRAVADADOSTCFE001' */
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'LIMPAVARIAVEIS' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'TRATADADOSMBL' Routine */
         returnInSub = false;
         // The quotation argument passed to pnuc087 is always 0 here.
         AV22ParUICotizacion = 0;
         // The plain sum of the seven amount columns, with no conversion. For example, 100 not
         // taxed plus 50 basic VAT, with zeros elsewhere, gives 150. The currency code and
         // exchange rate go to pnuc087 unchanged alongside it.
         AV20CFETotUIValor = (decimal)(AV18CFETotMntNaoGravado+AV12CFETotMntExportacao+AV13CFETotMntImpPercebido+AV17CFETotMntIVASuspenso+AV15CFETotMntIVAMinima+AV14CFETotMntIVABasica+AV16CFETotMntIVAOutra);
         // GXt_char1 carries the current flag into pnuc087's out parameter and the result back
         // into AV8CFEAcimaUI.
         GXt_char1 = AV8CFEAcimaUI;
         new pnuc087(context ).execute( AV20CFETotUIValor, AV19CFETotTipMoeda, AV26CFETotTipCambio, AV22ParUICotizacion, out  GXt_char1) ;
         AV8CFEAcimaUI = GXt_char1;
      }

      /// <summary>
      /// Writes the computed flag back to the row read by P01HJ2, finding it again by its full key.
      /// </summary>
      protected void S131( )
      {
         /* 'GRAVADADOSTCFE001' Routine */
         returnInSub = false;
         /* Using cursor P01HJ3 */
         pr_default.execute(1, new Object[] {AV21EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
         // P01HJ3 reads the row by its four-part key WITH (UPDLOCK). If no row matches, nothing is
         // written. The break limits the body to one pass.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A28CFENumero = P01HJ3_A28CFENumero[0];
            A27CFESerie = P01HJ3_A27CFESerie[0];
            A26CFEtipo = P01HJ3_A26CFEtipo[0];
            A1EmpCodigo = P01HJ3_A1EmpCodigo[0];
            // The stored flag is read but overwritten without a comparison, so the UPDATE runs
            // even when the value does not change.
            A445CFEAcimaUI = P01HJ3_A445CFEAcimaUI[0];
            A445CFEAcimaUI = AV8CFEAcimaUI;
            /* Using cursor P01HJ4 */
            pr_default.execute(2, new Object[] {A445CFEAcimaUI, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            // P01HJ4 has already run as the UPDATE with the key values just fetched; closing it
            // here frees the cursor before the next row.
            pr_default.close(2);
            // Marks TCFE001 as changed in the smart cache, so cached reads of that table are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Resets every per-row variable, so no value from one row can carry over into the next.
      /// </summary>
      protected void S141( )
      {
         /* 'LIMPAVARIAVEIS' Routine */
         returnInSub = false;
         AV21EmpCodigo = 0;
         AV11CFETipo = 0;
         AV10CFESerie = "";
         AV9CFENumero = 0;
         AV18CFETotMntNaoGravado = 0;
         AV12CFETotMntExportacao = 0;
         AV13CFETotMntImpPercebido = 0;
         AV17CFETotMntIVASuspenso = 0;
         AV15CFETotMntIVAMinima = 0;
         AV14CFETotMntIVABasica = 0;
         AV16CFETotMntIVAOutra = 0;
         AV19CFETotTipMoeda = "";
         AV26CFETotTipCambio = 0;
         AV20CFETotUIValor = 0;
         AV8CFEAcimaUI = "";
      }

      public override void cleanup( )
      {
         // The only commit of the run, so all updates are committed together here. An exception
         // thrown before this point skips it.
         context.CommitDataStores( "recalculaacimaui", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P01HJ2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P01HJ2_A1EmpCodigo = new long[1] ;
         P01HJ2_A26CFEtipo = new short[1] ;
         P01HJ2_A27CFESerie = new string[] {""} ;
         P01HJ2_A28CFENumero = new int[1] ;
         P01HJ2_A59CFETotMntNaoGravado = new decimal[1] ;
         P01HJ2_A60CFETotMntExportacao = new decimal[1] ;
         P01HJ2_A61CFETotMntImpPercebido = new decimal[1] ;
         P01HJ2_A62CFETotMntIVASuspenso = new decimal[1] ;
         P01HJ2_A63CFETotMntIVAMinima = new decimal[1] ;
         P01HJ2_A64CFETotMntIVABasica = new decimal[1] ;
         P01HJ2_A65CFETotMntIVAOutra = new decimal[1] ;
         P01HJ2_A57CFETotTipMoeda = new string[] {""} ;
         P01HJ2_A58CFETotTipCambio = new decimal[1] ;
         A32CFEDatEmiss = DateTime.MinValue;
         A27CFESerie = "";
         A57CFETotTipMoeda = "";
         AV10CFESerie = "";
         AV19CFETotTipMoeda = "";
         AV8CFEAcimaUI = "";
         GXt_char1 = "";
         P01HJ3_A28CFENumero = new int[1] ;
         P01HJ3_A27CFESerie = new string[] {""} ;
         P01HJ3_A26CFEtipo = new short[1] ;
         P01HJ3_A1EmpCodigo = new long[1] ;
         P01HJ3_A445CFEAcimaUI = new string[] {""} ;
         A445CFEAcimaUI = "";
         // The buffers for cursor 0 (14 columns) and cursor 1 (5 columns) must follow the column
         // order read in getResults. The two UPDATE cursors return no columns and get empty lists.
         pr_default = new DataStoreProvider(context, new arecalculaacimaui__default(),
            new Object[][] {
                new Object[] {
               P01HJ2_A32CFEDatEmiss, P01HJ2_A1EmpCodigo, P01HJ2_A26CFEtipo, P01HJ2_A27CFESerie, P01HJ2_A28CFENumero, P01HJ2_A59CFETotMntNaoGravado, P01HJ2_A60CFETotMntExportacao, P01HJ2_A61CFETotMntImpPercebido, P01HJ2_A62CFETotMntIVASuspenso, P01HJ2_A63CFETotMntIVAMinima,
               P01HJ2_A64CFETotMntIVABasica, P01HJ2_A65CFETotMntIVAOutra, P01HJ2_A57CFETotTipMoeda, P01HJ2_A58CFETotTipCambio
               }
               , new Object[] {
               P01HJ3_A28CFENumero, P01HJ3_A27CFESerie, P01HJ3_A26CFEtipo, P01HJ3_A1EmpCodigo, P01HJ3_A445CFEAcimaUI
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the columns of the row just fetched. AV-prefixed fields are the
      /// working copies shared by S111 through S141.
      /// </summary>
      private long A1EmpCodigo ;
      private long AV21EmpCodigo ;
      private short A26CFEtipo ;
      private short AV11CFETipo ;
      private int A28CFENumero ;
      private int AV9CFENumero ;
      private decimal A59CFETotMntNaoGravado ;
      private decimal A60CFETotMntExportacao ;
      private decimal A61CFETotMntImpPercebido ;
      private decimal A62CFETotMntIVASuspenso ;
      private decimal A63CFETotMntIVAMinima ;
      private decimal A64CFETotMntIVABasica ;
      private decimal A65CFETotMntIVAOutra ;
      private decimal A58CFETotTipCambio ;
      private decimal AV18CFETotMntNaoGravado ;
      private decimal AV12CFETotMntExportacao ;
      private decimal AV13CFETotMntImpPercebido ;
      private decimal AV17CFETotMntIVASuspenso ;
      private decimal AV15CFETotMntIVAMinima ;
      private decimal AV14CFETotMntIVABasica ;
      private decimal AV16CFETotMntIVAOutra ;
      private decimal AV26CFETotTipCambio ;
      private decimal AV22ParUICotizacion ;
      private decimal AV20CFETotUIValor ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private DateTime AV25pInicialCFEDatEmiss ;
      private DateTime AV24pFinalCFEDatEmiss ;
      private DateTime A32CFEDatEmiss ;
      /// <summary>
      /// Every routine sets this to false on entry, and each caller checks it after the call to
      /// decide whether to stop.
      /// </summary>
      private bool returnInSub ;
      private string A27CFESerie ;
      private string A57CFETotTipMoeda ;
      private string AV10CFESerie ;
      private string AV19CFETotTipMoeda ;
      private string AV8CFEAcimaUI ;
      private string A445CFEAcimaUI ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P01HJ2_A32CFEDatEmiss ;
      private long[] P01HJ2_A1EmpCodigo ;
      private short[] P01HJ2_A26CFEtipo ;
      private string[] P01HJ2_A27CFESerie ;
      private int[] P01HJ2_A28CFENumero ;
      private decimal[] P01HJ2_A59CFETotMntNaoGravado ;
      private decimal[] P01HJ2_A60CFETotMntExportacao ;
      private decimal[] P01HJ2_A61CFETotMntImpPercebido ;
      private decimal[] P01HJ2_A62CFETotMntIVASuspenso ;
      private decimal[] P01HJ2_A63CFETotMntIVAMinima ;
      private decimal[] P01HJ2_A64CFETotMntIVABasica ;
      private decimal[] P01HJ2_A65CFETotMntIVAOutra ;
      private string[] P01HJ2_A57CFETotTipMoeda ;
      private decimal[] P01HJ2_A58CFETotTipCambio ;
      private int[] P01HJ3_A28CFENumero ;
      private string[] P01HJ3_A27CFESerie ;
      private short[] P01HJ3_A26CFEtipo ;
      private long[] P01HJ3_A1EmpCodigo ;
      private string[] P01HJ3_A445CFEAcimaUI ;
   }

   public class arecalculaacimaui__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
   }

   /// <summary>
   /// Built once and shared by all instances. The index into this array is the cursor number passed
   /// to pr_default.execute.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01HJ2;
         prmP01HJ2 = new Object[] {
         new ParDef("@AV25pInicialCFEDatEmiss",GXType.Date,8,0) ,
         new ParDef("@AV24pFinalCFEDatEmiss",GXType.Date,8,0)
         };
         Object[] prmP01HJ3;
         prmP01HJ3 = new Object[] {
         new ParDef("@AV21EmpCodigo",GXType.Int64,10,0) ,
         new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
         new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
         new ParDef("@AV9CFENumero",GXType.Int32,7,0)
         };
         Object[] prmP01HJ4;
         prmP01HJ4 = new Object[] {
         new ParDef("@CFEAcimaUI",GXType.NChar,1,0) ,
         new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
         new ParDef("@CFEtipo",GXType.Int16,3,0) ,
         new ParDef("@CFESerie",GXType.NChar,2,0) ,
         new ParDef("@CFENumero",GXType.Int32,7,0)
         };
         Object[] prmP01HJ5;
         prmP01HJ5 = new Object[] {
         new ParDef("@CFEAcimaUI",GXType.NChar,1,0) ,
         new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
         new ParDef("@CFEtipo",GXType.Int16,3,0) ,
         new ParDef("@CFESerie",GXType.NChar,2,0) ,
         new ParDef("@CFENumero",GXType.Int32,7,0)
         };
         // Cursor 0 reads the date range, cursor 1 relocks one row by key, and cursor 2 updates
         // the flag by that same key.
         def= new CursorDef[] {
             new CursorDef("P01HJ2", "SELECT [CFEDatEmiss], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotTipMoeda], [CFETotTipCambio] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEDatEmiss] >= @AV25pInicialCFEDatEmiss) AND ([CFEDatEmiss] <= @AV24pFinalCFEDatEmiss) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HJ2,100, GxCacheFrequency.OFF,true,false )
            ,new CursorDef("P01HJ3", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEAcimaUI] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV21EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV9CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HJ3,1, GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P01HJ4", "UPDATE [TCFE001] SET [CFEAcimaUI]=@CFEAcimaUI  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HJ4)
            ,new CursorDef("P01HJ5", "UPDATE [TCFE001] SET [CFEAcimaUI]=@CFEAcimaUI  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HJ5)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns are read by 1-based position, in SELECT-list order, into the first element
            // of each buffer array.
            case 0 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
               ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
               ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
               ((string[]) buf[12])[0] = rslt.getVarchar(13);
               ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
               break;
            // Cursor 1 returns the key columns and the current flag. The UPDATE cursors need no
            // case because they return no rows.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               break;
      }
   }

}

}
