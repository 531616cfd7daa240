/*
 * Sets up a web form part that shows a task queue, with filter fields, a grid of queue entries,
 * status update controls and paging buttons, plus a data helper that looks up company rows by RUC.
 * initialize_properties first calls init_default_properties to give every control its internal
 * name, then sets captions, CSS classes, visibility and enabled flags. initialize resets the
 * working fields, builds the session, collections and grid objects, and creates a
 * DataStoreProvider backed by pelnora119__default. That helper defines one SQL cursor, binds its
 * single RUC parameter, and copies each fetched row into three one-slot arrays that the form then
 * reads.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class pelnora119 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns the internal identifier string for each label, input, combo, table, section and
      /// button. div_Internalname is the only entry set to an empty string.
      /// </summary>
      protected void init_default_properties()
      {
         lblTxbcabecalho1_Internalname = "TXBCABECALHO1";
         divSection1_Internalname = "SECTION1";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavFiltro_filsequencial_Internalname = "vFILTRO_FILSEQUENCIAL";
         cmbavFiltro_filtipotarefa_Internalname = "vFILTRO_FILTIPOTAREFA";
         cmbavFiltro_filstatus_Internalname = "vFILTRO_FILSTATUS";
         edtavFiltro_empruc_Internalname = "vFILTRO_EMPRUC";
         edtavFiltro_empcodigo_Internalname = "vFILTRO_EMPCODIGO";
         cmbavCombo_empcodigo_Internalname = "vCOMBO_EMPCODIGO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cmbavFiltro_cfetipo_Internalname = "vFILTRO_CFETIPO";
         edtavFiltro_cfeserie_Internalname = "vFILTRO_CFESERIE";
         edtavFiltro_cfenumero_Internalname = "vFILTRO_CFENUMERO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavFiltro_tipodata_Internalname = "vFILTRO_TIPODATA";
         edtavFiltro_dataini_Internalname = "vFILTRO_DATAINI";
         edtavFiltro_datafim_Internalname = "vFILTRO_DATAFIM";
         tblTable3_Internalname = "TABLE3";
         bttButton1_Internalname = "BUTTON1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavUpdfilstatus_Internalname = "vUPDFILSTATUS";
         bttButton2_Internalname = "BUTTON2";
         tblTable2_Internalname = "TABLE2";
         divSection4_Internalname = "SECTION4";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection5_Internalname = "SECTION5";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable7_Internalname = "TABLE7";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable8_Internalname = "TABLE8";
         divSection3_Internalname = "SECTION3";
         tblTbltudopaginacao_Internalname = "TBLTUDOPAGINACAO";
         divDivpaginacao_Internalname = "DIVPAGINACAO";
         tblTblconteudo_Internalname = "TBLCONTEUDO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         div_Internalname = "";
         Form.Internalname = "FORM";
         subGridfila_Internalname = "GRIDFILA";
      }

      /// <summary>
      /// Runs init_default_properties before anything else, so internal names exist before the
      /// other properties are set. Every grid column starts disabled, including the selection
      /// checkbox. The first and previous paging buttons get the "paginacao_inativa" class and the
      /// next and last buttons get "paginacao_ativa", while all four stay enabled.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties();
         edtavGrdempcodigo_Jsonclick = "";
         edtavGrdfilfchhorejecucion_Jsonclick = "";
         edtavGrdfilfchhorejecucion_Visible = -1;
         edtavGrdfilfchhorcreacion_Jsonclick = "";
         edtavGrdfilfchhorcreacion_Visible = -1;
         cmbavGrdfiltipotarefa_Jsonclick = "";
         cmbavGrdfiltipotarefa.Visible = -1;
         cmbavGrdfilstatus_Jsonclick = "";
         cmbavGrdfilstatus.Visible = -1;
         edtavGrdcfenumero_Jsonclick = "";
         edtavGrdcfenumero_Visible = -1;
         edtavGrdcfeserie_Jsonclick = "";
         edtavGrdcfeserie_Visible = -1;
         edtavGrdcfetipo_str_Jsonclick = "";
         edtavGrdcfetipo_str_Visible = -1;
         edtavGrdempresa_Jsonclick = "";
         edtavGrdempresa_Visible = -1;
         edtavGrdfilsequencial_Jsonclick = "";
         edtavGrdfilsequencial_Visible = -1;
         chkavGrdselecionado.Visible = -1;
         edtavFiltro_datafim_Jsonclick = "";
         edtavFiltro_dataini_Jsonclick = "";
         cmbavFiltro_tipodata_Jsonclick = "";
         edtavFiltro_cfenumero_Jsonclick = "";
         edtavFiltro_cfeserie_Jsonclick = "";
         cmbavFiltro_cfetipo_Jsonclick = "";
         cmbavCombo_empcodigo_Jsonclick = "";
         edtavFiltro_empcodigo_Jsonclick = "";
         edtavFiltro_empruc_Jsonclick = "";
         cmbavFiltro_filstatus_Jsonclick = "";
         cmbavFiltro_filtipotarefa_Jsonclick = "";
         edtavFiltro_filsequencial_Jsonclick = "";
         cmbavUpdfilstatus_Jsonclick = "";
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Backcolor = 0;
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = 0;
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         subGridfila_Allowcollapsing = 0;
         subGridfila_Allowselection = 0;
         edtavGrdempcodigo_Enabled = 0;
         edtavGrdfilfchhorejecucion_Enabled = 0;
         edtavGrdfilfchhorcreacion_Enabled = 0;
         cmbavGrdfiltipotarefa.Enabled = 0;
         cmbavGrdfilstatus.Enabled = 0;
         edtavGrdcfenumero_Enabled = 0;
         edtavGrdcfeserie_Enabled = 0;
         edtavGrdcfetipo_str_Enabled = 0;
         edtavGrdempresa_Enabled = 0;
         edtavGrdfilsequencial_Enabled = 0;
         chkavGrdselecionado.Enabled = 0;
         subGridfila_Class = "Grid selectAll tab_master";
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTextblock12_Caption = "Código de integración";
         subGridfila_Width = 100;
         subGridfila_Backcolorstyle = 0;
         lblTxtmensagem_Caption = "txtMensagem";
         // subGridfila_Rows starts at 0 here; no page size is fixed in this method.
         subGridfila_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xffffff is white when read as an RGB value.
         Form.Backcolor = (int)(0xffffff);
         Form.Caption = "Cola de tareas";
      }

      /// <summary>
      /// Returning false means the form does not support single-page-application mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when this form
      /// is the main program; otherwise they are left open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup has no effect.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets text fields to empty strings and date fields to DateTime.MinValue. The three status
      /// fields start at "N", and the helper objects and the data provider are created before the
      /// computed values are filled in.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // AV17SDTNUC021 and GXt_objcol_SdtSDTNUC021_Item2 are both typed collections of
         // SdtSDTNUC021_Item and are built with identical arguments.
         AV17SDTNUC021 = new GxObjectCollection( context, "SDTNUC021.Item", "KB_DorraViaUY", "SdtSDTNUC021_Item", "GeneXus.Programs");
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbcabecalho1_Jsonclick = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         chkavGrdselecionado_Internalname = "";
         edtavGrdfilsequencial_Internalname = "";
         AV16GrdEmpresa = "";
         edtavGrdempresa_Internalname = "";
         AV22GrdCFEtipo_Str = "";
         edtavGrdcfetipo_str_Internalname = "";
         AV9GrdCFESerie = "";
         edtavGrdcfeserie_Internalname = "";
         edtavGrdcfenumero_Internalname = "";
         cmbavGrdfilstatus_Internalname = "";
         // AV12GrdFilStatus, AV33Filtro_FilStatus and AV23UpdFilStatus all default to "N" rather
         // than to an empty string.
         AV12GrdFilStatus = "N";
         cmbavGrdfiltipotarefa_Internalname = "";
         AV14GrdFilFchHorCreacion = (DateTime)(DateTime.MinValue);
         edtavGrdfilfchhorcreacion_Internalname = "";
         AV15GrdFilFchHorEjecucion = (DateTime)(DateTime.MinValue);
         edtavGrdfilfchhorejecucion_Internalname = "";
         edtavGrdempcodigo_Internalname = "";
         GXKey = "";
         AV33Filtro_FilStatus = "N";
         AV23UpdFilStatus = "N";
         GXCCtl = "";
         GridfilaContainer = new GXWebGrid( context);
         Gx_date = DateTime.MinValue;
         AV60Pgmdesc = "";
         AV59Pgmname = "";
         AV35Filtro_EmpRUC = "";
         AV25Filtro_CFESerie = "";
         AV28Filtro_DataIni = (DateTime)(DateTime.MinValue);
         AV30Filtro_DataFim = (DateTime)(DateTime.MinValue);
         AV43TotalRegistros = "";
         GXEncryptionTmp = "";
         AV19SDTBRead = new SdtSDTBread(context);
         // The session object comes from the current request context, so it is tied to the user's
         // session and not to this form instance.
         AV20WebSession = context.GetSession();
         AV52VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV50EmpRuc = "";
         AV18SDTNUC021_Item = new SdtSDTNUC021_Item(context);
         AV41SDTFiltrosPELNORA119 = new SdtSDTFiltrosPELNORA119(context);
         AV39DataHorIni = (DateTime)(DateTime.MinValue);
         AV40DataHorFim = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_objcol_SdtSDTNUC021_Item2 = new GxObjectCollection( context, "SDTNUC021.Item", "KB_DorraViaUY", "SdtSDTNUC021_Item", "GeneXus.Programs");
         scmdbuf = "";
         // Each H00D42 array has exactly one slot. Every fetched row of cursor H00D42 overwrites
         // slot 0, so only the current row's values are held here.
         H00D42_A156EmpRuc = new string[] {""} ;
         H00D42_A563EmpNomSucursal = new string[] {""} ;
         H00D42_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         A563EmpNomSucursal = "";
         sStyleString = "";
         bttButton1_Jsonclick = "";
         subGridfila_Linesclass = "";
         GridfilaColumn = new GXWebColumn();
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridfilaRow = new GXWebRow();
         ROClassString = "";
         // The buffer order here (EmpRuc, EmpNomSucursal, EmpCodigo) must match the buf indices
         // written in pelnora119__default.getResults.
         pr_default = new DataStoreProvider(context, new pelnora119__default(),
            new Object[][] {
                new Object[] {
               H00D42_A156EmpRuc, H00D42_A563EmpNomSucursal, H00D42_A1EmpCodigo
               }
            }
         );
         // Gx_date is taken from the context's clock, and the form's description and program name
         // are set alongside it.
         Gx_date = DateTimeUtil.Today( context);
         AV60Pgmdesc = "Cola de tareas";
         AV59Pgmname = "PELNORA119";
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV60Pgmdesc = "Cola de tareas";
         AV59Pgmname = "PELNORA119";
         // Clears the context error code before the enabled flags are applied.
         context.Gx_err = 0;
         // The selection checkbox is the only grid column set to enabled (1) here. The other grid
         // columns and the two total fields are set to 0, making them read-only.
         chkavGrdselecionado.Enabled = 1;
         edtavGrdfilsequencial_Enabled = 0;
         edtavGrdcfenumero_Enabled = 0;
         edtavGrdcfeserie_Enabled = 0;
         edtavGrdcfetipo_str_Enabled = 0;
         cmbavGrdfiltipotarefa.Enabled = 0;
         cmbavGrdfilstatus.Enabled = 0;
         edtavGrdfilfchhorcreacion_Enabled = 0;
         edtavGrdfilfchhorejecucion_Enabled = 0;
         edtavGrdempresa_Enabled = 0;
         edtavGrdempcodigo_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }

   /// <summary>
   /// Supplies the cursor definition and the row and parameter mapping for the DataStoreProvider
   /// created in pelnora119.initialize. Cursor index 0 is the only case handled.
   /// </summary>
   public class pelnora119__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure def is built, then wraps def[0] in a ForEachCursor, so cursor index 0 in
      /// getResults and setParameters refers to H00D42.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Because def is static, it is shared by every instance of this helper and is reused once
      /// the first call to cursorDefinitions has filled it.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds def only while it is null. The query returns EmpRuc, EmpNomSucursal and EmpCodigo
      /// from TNUC007 for rows whose EmpRuc equals the one Char(12) parameter, sorted by EmpRuc.
      /// The SQL Server NOLOCK hint reads without taking shared locks, so uncommitted rows can
      /// appear in the results.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00D42;
            prmH00D42 = new Object[] {
            new Object[] {"@AV35Filtro_EmpRUC",SqlDbType.Char,12,0}
            };
            def= new CursorDef[] {
                new CursorDef("H00D42", "SELECT [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV35Filtro_EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D42,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Any cursor number other than 0
      /// matches no case and leaves buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read 1-based in SELECT order into buf slots 0, 1 and 2. Those slots
               // are the three arrays handed to the DataStoreProvider in pelnora119.initialize, so
               // both lists must keep the same order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  // Returns right after the three assignments; the row has no further columns to
                  // read.
                  return;
         }
      }

      /// <summary>
      /// Binds the statement parameters for the given cursor by position. Any cursor number other
      /// than 0 binds nothing.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] fills position 1, which is @AV35Filtro_EmpRUC. The explicit string
                  // cast throws InvalidCastException if a non-string value is passed.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
