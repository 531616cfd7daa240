/*
 * Returns one page of notifications for a user and company, merged from up to three sources.
 * execute copies the parameters into fields, and initialize builds the empty collections and the
 * data store provider for two lookup cursors. executePrivate then checks the codes, fills a
 * missing company RUC or user type from the database, and gathers the administrator list (user
 * type "A" only), the branch list and the company list. It sorts the merged list and copies the
 * requested page into the output, passing each description twice through pnuc399. A missing user
 * or company code, or any exception, is reported in the exception string rather than thrown.
 * pnuc500__default supplies the SQL, parameter binding and column reading for the two single-row
 * lookups.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc500 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor creates its own context and marks the instance as main; the
      /// other shares the caller's context. Both take the Default data store.
      /// </summary>
      public pnuc500( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc500( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Results come back through the out parameters. The output collection and exception text are
      /// reset here before the run, so an early return leaves an empty list, and aP9_Exception
      /// stays empty on success.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           long aP1_pEmpCodigo ,
                           short aP2_pAcaoNotificacao ,
                           short aP3_pNotStatus ,
                           string aP4_pUsrTipo ,
                           string aP5_pEmpRuc ,
                           short aP6_pQtdNotificaciones ,
                           long aP7_pPagina ,
                           out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes ,
                           out string aP9_Exception )
      {
         this.AV25pUsrCodigo = aP0_pUsrCodigo;
         this.AV26pEmpCodigo = aP1_pEmpCodigo;
         this.AV17pAcaoNotificacao = aP2_pAcaoNotificacao;
         this.AV33pNotStatus = aP3_pNotStatus;
         this.AV28pUsrTipo = aP4_pUsrTipo;
         this.AV27pEmpRuc = aP5_pEmpRuc;
         this.AV32pQtdNotificaciones = aP6_pQtdNotificaciones;
         this.AV31pPagina = aP7_pPagina;
         this.AV19SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
         this.AV35Exception = "" ;
         initialize();
         executePrivate();
         aP8_SDTNotificacoes=this.AV19SDTNotificacoes;
         aP9_Exception=this.AV35Exception;
      }

      /// <summary>
      /// Same as execute, but the exception text is returned as the value instead of through an out
      /// parameter; the out argument it passes is this object's own field.
      /// </summary>
      public string executeUdp( long aP0_pUsrCodigo ,
                                long aP1_pEmpCodigo ,
                                short aP2_pAcaoNotificacao ,
                                short aP3_pNotStatus ,
                                string aP4_pUsrTipo ,
                                string aP5_pEmpRuc ,
                                short aP6_pQtdNotificaciones ,
                                long aP7_pPagina ,
                                out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes )
      {
         execute(aP0_pUsrCodigo, aP1_pEmpCodigo, aP2_pAcaoNotificacao, aP3_pNotStatus, aP4_pUsrTipo, aP5_pEmpRuc, aP6_pQtdNotificaciones, aP7_pPagina, out aP8_SDTNotificacoes, out aP9_Exception);
         return AV35Exception ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool worker using a fresh instance whose context gets the
      /// submit configuration from this one. The out parameters are assigned from this instance's
      /// fields when the method returns, before the worker finishes.
      /// </summary>
      public void executeSubmit( long aP0_pUsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_pAcaoNotificacao ,
                                 short aP3_pNotStatus ,
                                 string aP4_pUsrTipo ,
                                 string aP5_pEmpRuc ,
                                 short aP6_pQtdNotificaciones ,
                                 long aP7_pPagina ,
                                 out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes ,
                                 out string aP9_Exception )
      {
         pnuc500 objpnuc500;
         objpnuc500 = new pnuc500();
         objpnuc500.AV25pUsrCodigo = aP0_pUsrCodigo;
         objpnuc500.AV26pEmpCodigo = aP1_pEmpCodigo;
         objpnuc500.AV17pAcaoNotificacao = aP2_pAcaoNotificacao;
         objpnuc500.AV33pNotStatus = aP3_pNotStatus;
         objpnuc500.AV28pUsrTipo = aP4_pUsrTipo;
         objpnuc500.AV27pEmpRuc = aP5_pEmpRuc;
         objpnuc500.AV32pQtdNotificaciones = aP6_pQtdNotificaciones;
         objpnuc500.AV31pPagina = aP7_pPagina;
         objpnuc500.AV19SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
         objpnuc500.AV35Exception = "" ;
         objpnuc500.context.SetSubmitInitialConfig(context);
         objpnuc500.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objpnuc500);
         aP8_SDTNotificacoes=this.AV19SDTNotificacoes;
         aP9_Exception=this.AV35Exception;
      }

      /// <summary>
      /// Worker entry point: exceptions are written to the event log and rethrown on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc500)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            // Zero for either code counts as missing. The run stops with the message in
            // AV35Exception and an empty result, without querying anything.
            if ( (0==AV25pUsrCodigo) || (0==AV26pEmpCodigo) )
            {
               AV35Exception = "¡Faltan datos internos obligatorios!";
               cleanup();
               return  ;
            }
            AV21UsrCodigo = AV25pUsrCodigo;
            AV13EmpCodigo = AV26pEmpCodigo;
            AV8AcaoNotificacao = AV17pAcaoNotificacao;
            AV34NotStatus = AV33pNotStatus;
            // A blank or whitespace-only RUC parameter is replaced by the one stored for the
            // company code. If no row matches, AV14EmpRuc keeps the empty string set in
            // initialize.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27pEmpRuc)) )
            {
               LoadEmpresaRuc( );
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else
            {
               AV14EmpRuc = AV27pEmpRuc;
            }
            // Likewise, a blank user type is read from the user record. When none is found
            // AV22UsrTipo stays empty, which skips the administrator list below.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV28pUsrTipo)) )
            {
               LoadUsuarioTipo( );
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else
            {
               AV22UsrTipo = AV28pUsrTipo;
            }
            // A zero page size defaults to 10 and a zero page number to 1; other values, including
            // negative ones, are used as given.
            if ( AV32pQtdNotificaciones == 0 )
            {
               AV29QtdNotificaciones = 10;
            }
            else
            {
               AV29QtdNotificaciones = AV32pQtdNotificaciones;
            }
            if ( AV31pPagina == 0 )
            {
               AV30Pagina = 1;
            }
            else
            {
               AV30Pagina = AV31pPagina;
            }
            // Each source is asked for enough items to reach the end of the requested page: page
            // size 10 on page 3 gives 30. The product is cast to short, so it must stay within
            // that type's range.
            AV42QtdFonte = (short)(AV29QtdNotificaciones*AV30Pagina);
            // Only user type "A" gets the administrator list. For every other type the collection
            // stays the empty one created in initialize, and the merge loop over it adds nothing.
            if ( StringUtil.StrCmp(AV22UsrTipo, "A") == 0 )
            {
               GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = AV10AuxSDTNotificacoesAdministrador;
               new dpnotificacoesadministrador(context ).execute( AV8AcaoNotificacao, AV34NotStatus, AV42QtdFonte, 1, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1) ;
               AV10AuxSDTNotificacoesAdministrador = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1;
            }
            // Branch and company lists are fetched for every user type, each with its items up to
            // the end of the requested page, so up to three times that can arrive before trimming.
            GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = AV12AuxSDTNotificacoesSucursal;
            new dpnotificacoessucursal(context ).execute( AV13EmpCodigo, AV8AcaoNotificacao, AV34NotStatus, AV42QtdFonte, 1, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1) ;
            AV12AuxSDTNotificacoesSucursal = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1;
            GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = AV11AuxSDTNotificacoesEmpresa;
            new dpnotificacoesempresa(context ).execute( AV14EmpRuc, AV8AcaoNotificacao, AV34NotStatus, AV42QtdFonte, 1, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1) ;
            AV11AuxSDTNotificacoesEmpresa = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1;
            // The three lists are appended in the order administrator, branch, company into one
            // fresh collection, walked with 1-based indexes.
            AV9AuxSDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
            AV38GXV1 = 1;
            while ( AV38GXV1 <= AV10AuxSDTNotificacoesAdministrador.Count )
            {
               AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV10AuxSDTNotificacoesAdministrador.Item(AV38GXV1));
               AV9AuxSDTNotificacoes.Add(AV16Item, 0);
               AV38GXV1 = (int)(AV38GXV1+1);
            }
            AV39GXV2 = 1;
            while ( AV39GXV2 <= AV12AuxSDTNotificacoesSucursal.Count )
            {
               AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV12AuxSDTNotificacoesSucursal.Item(AV39GXV2));
               AV9AuxSDTNotificacoes.Add(AV16Item, 0);
               AV39GXV2 = (int)(AV39GXV2+1);
            }
            AV40GXV3 = 1;
            while ( AV40GXV3 <= AV11AuxSDTNotificacoesEmpresa.Count )
            {
               AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV11AuxSDTNotificacoesEmpresa.Item(AV40GXV3));
               AV9AuxSDTNotificacoes.Add(AV16Item, 0);
               AV40GXV3 = (int)(AV40GXV3+1);
            }
            // Sorting after the merge orders all sources together by NotStatus and then
            // NotSequencial, so the page is cut from one combined order rather than per source.
            AV9AuxSDTNotificacoes.Sort("NotStatus, [NotSequencial]");
            AV19SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
            AV15indice = 1;
            // Paging starts at the first item of the requested page. Page 2 with size 10 starts at
            // index 11 and stops after 10 items or at the end of the list, so a page beyond the
            // data yields an empty result.
            AV41GXV4 = (int)((AV30Pagina-1)*AV29QtdNotificaciones+1);
            while ( AV41GXV4 <= AV9AuxSDTNotificacoes.Count )
            {
               AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV9AuxSDTNotificacoes.Item(AV41GXV4));
               // Each description goes through pnuc399 twice, with different flag sets and filler
               // strings. The second call works on the first call's output, and its result
               // replaces the item's description before the item is added.
               AV24AuxNotDescricao = AV16Item.gxTpr_Notdescricao;
               GXt_char2 = AV16Item.gxTpr_Notdescricao;
               new pnuc399(context ).execute( AV24AuxNotDescricao, false, true, true, true, true, true, "", out  GXt_char2) ;
               AV16Item.gxTpr_Notdescricao = GXt_char2;
               AV24AuxNotDescricao = AV16Item.gxTpr_Notdescricao;
               GXt_char2 = AV16Item.gxTpr_Notdescricao;
               new pnuc399(context ).execute( AV24AuxNotDescricao, true, false, false, false, false, false, " ", out  GXt_char2) ;
               AV16Item.gxTpr_Notdescricao = GXt_char2;
               AV19SDTNotificacoes.Add(AV16Item, 0);
               // AV15indice counts items taken for this page, starting at 1, so the break fires
               // right after the page-size-th item is added.
               if ( AV15indice == AV29QtdNotificaciones )
               {
                  if (true) break;
               }
               AV15indice = (short)(AV15indice+1);
               AV41GXV4 = (int)(AV41GXV4+1);
            }
            // Only the working lists are cleared; the output collection keeps the page for the
            // caller.
            AV12AuxSDTNotificacoesSucursal.Clear();
            AV11AuxSDTNotificacoesEmpresa.Clear();
            AV10AuxSDTNotificacoesAdministrador.Clear();
            AV9AuxSDTNotificacoes.Clear();
         }
         catch ( Exception e )
         {
            // A failure in the lookups, the data providers or pnuc399 discards partial results and
            // returns the full exception text instead of throwing.
            AV19SDTNotificacoes.Clear();
            AV35Exception = e.ToString( );
         }
         cleanup();
      }

      /// <summary>
      /// Reads the company RUC through cursor 0 with the company code as parameter. The loop runs
      /// only while the cursor status is not 101 and breaks after the first row, so at most one row
      /// is used; the cursor is closed either way.
      /// </summary>
      protected void LoadEmpresaRuc( )
      {
         /* Using cursor P015S2 */
         pr_default.execute(0, new Object[] {AV26pEmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P015S2_A1EmpCodigo[0];
            A156EmpRuc = P015S2_A156EmpRuc[0];
            AV14EmpRuc = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Same pattern with cursor 1: fetches the type of the user whose code was passed in, taking
      /// the first row only.
      /// </summary>
      protected void LoadUsuarioTipo( )
      {
         /* Using cursor P015S3 */
         pr_default.execute(1, new Object[] {AV25pUsrCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A491UsrCodigo = P015S3_A491UsrCodigo[0];
            A1404UsrTipo = P015S3_A1404UsrTipo[0];
            AV22UsrTipo = A1404UsrTipo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; an instance
      /// sharing a caller's context leaves them open.
      /// </summary>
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
      /// Must run before executePrivate. It resets the working strings, creates the empty working
      /// collections and binds the result buffers of both cursors to the provider, so fetched
      /// columns land in the P015S2 and P015S3 arrays.
      /// </summary>
      public override void initialize( )
      {
         AV14EmpRuc = "";
         AV22UsrTipo = "";
         AV10AuxSDTNotificacoesAdministrador = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
         AV12AuxSDTNotificacoesSucursal = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
         AV11AuxSDTNotificacoesEmpresa = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "") ;
         GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         AV9AuxSDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         AV16Item = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
         AV24AuxNotDescricao = "";
         GXt_char2 = "";
         scmdbuf = "";
         P015S2_A1EmpCodigo = new long[1] ;
         P015S2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         P015S3_A491UsrCodigo = new long[1] ;
         P015S3_A1404UsrTipo = new string[] {""} ;
         A1404UsrTipo = "";
         // The order of the buffer arrays here must match the cursor order in pnuc500__default and
         // the buffer indexes its getResults writes.
         pr_default = new DataStoreProvider(context, new pnuc500__default(),
            new Object[][] {
                new Object[] {
               P015S2_A1EmpCodigo, P015S2_A156EmpRuc
               }
               , new Object[] {
               P015S3_A491UsrCodigo, P015S3_A1404UsrTipo
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV17pAcaoNotificacao ;
      private short AV33pNotStatus ;
      private short AV32pQtdNotificaciones ;
      private short AV8AcaoNotificacao ;
      private short AV34NotStatus ;
      private short AV29QtdNotificaciones ;
      private short AV15indice ;
      private short AV42QtdFonte ;
      private int AV38GXV1 ;
      private int AV39GXV2 ;
      private int AV40GXV3 ;
      private int AV41GXV4 ;
      private long AV25pUsrCodigo ;
      private long AV26pEmpCodigo ;
      private long AV31pPagina ;
      private long AV21UsrCodigo ;
      private long AV13EmpCodigo ;
      private long AV30Pagina ;
      private long A1EmpCodigo ;
      private long A491UsrCodigo ;
      private string AV27pEmpRuc ;
      private string AV14EmpRuc ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private bool returnInSub ;
      private string AV28pUsrTipo ;
      private string AV35Exception ;
      private string AV22UsrTipo ;
      private string AV24AuxNotDescricao ;
      private string A1404UsrTipo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P015S2_A1EmpCodigo ;
      private string[] P015S2_A156EmpRuc ;
      private long[] P015S3_A491UsrCodigo ;
      private string[] P015S3_A1404UsrTipo ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes ;
      private string aP9_Exception ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV10AuxSDTNotificacoesAdministrador ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV12AuxSDTNotificacoesSucursal ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV11AuxSDTNotificacoesEmpresa ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV9AuxSDTNotificacoes ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV19SDTNotificacoes ;
      private SdtSDTNotificacoes_SDTNotificacoesItem AV16Item ;
   }

   /// <summary>
   /// Supplies the two lookup cursors for pnuc500. The cursor numbers 0 and 1 used by execute,
   /// setParameters and getResults refer to positions in def.
   /// </summary>
   public class pnuc500__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built once, on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP015S2;
          prmP015S2 = new Object[] {
          new Object[] {"@AV26pEmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP015S3;
          prmP015S3 = new Object[] {
          new Object[] {"@AV25pUsrCodigo",SqlDbType.Decimal,10,0}
          };
          // Both queries return at most one row (TOP 1) and read without taking shared locks
          // (NOLOCK). Each takes a single numeric parameter declared as Decimal with precision 10.
          def= new CursorDef[] {
              new CursorDef("P015S2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV26pEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015S2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P015S3", "SELECT TOP 1 [UsrCodigo], [UsrTipo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV25pUsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015S3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is the company code; the RUC in column 2 is read as a fixed-length string
             // of 12.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             // The user type is read as a variable-length string.
             case 1 :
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
             // Each cursor binds its only parameter, the code passed in parms[0], as a long.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
