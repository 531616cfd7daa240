/*
 * Sets up the starting state of the PELNORA119_NEW web page and the data access behind it.
 * initialize_properties gives the form, the paging buttons and the grid their first captions,
 * classes and enabled flags. initialize resets the working fields, allocates one-element buffers
 * for each selected column and hands them to a DataStoreProvider built on pelnora119_new__default.
 * That helper defines two cursors: one lists TNUC021 rows joined to their TNUC007 company, and one
 * looks a company up by RUC. Each fetch copies columns into those buffers for the page to read,
 * and cleanup flushes output, closes the grid cursor and, for a main request, the connections.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class pelnora119_new : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The first and previous paging buttons get paginacao_inativa while next and last get
      /// paginacao_ativa, so backward navigation starts styled as inactive.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtEmpCodigo_Jsonclick = "" ;
         edtFilFchHorEjecucion_Jsonclick = "" ;
         edtFilFchHorCreacion_Jsonclick = "" ;
         cmbFilTipoTarefa_Jsonclick = "" ;
         cmbFilStatus_Jsonclick = "" ;
         edtavGrdcfetipo_str_Jsonclick = "" ;
         edtavGrdcfetipo_str_Visible = -1 ;
         edtavGrdempresa_Jsonclick = "" ;
         edtavGrdempresa_Visible = -1 ;
         edtCFENumero_Jsonclick = "" ;
         edtCFESerie_Jsonclick = "" ;
         edtFilSequencial_Jsonclick = "" ;
         edtavFiltro_datafim_Jsonclick = "" ;
         edtavFiltro_dataini_Jsonclick = "" ;
         cmbavFiltro_tipodata_Jsonclick = "" ;
         edtavFiltro_cfenumero_Jsonclick = "" ;
         edtavFiltro_cfeserie_Jsonclick = "" ;
         cmbavFiltro_cfetipo_Jsonclick = "" ;
         cmbavCombo_empcodigo_Jsonclick = "" ;
         edtavFiltro_empcodigo_Jsonclick = "" ;
         edtavFiltro_empruc_Jsonclick = "" ;
         cmbavFiltro_filstatus_Jsonclick = "" ;
         cmbavFiltro_filtipotarefa_Jsonclick = "" ;
         edtavFiltro_filsequencial_Jsonclick = "" ;
         cmbavUpdfilstatus_Jsonclick = "" ;
         edtavTotalregistros_Jsonclick = "" ;
         edtavTotalregistros_Backcolor = 0 ;
         edtavTotalregistros_Enabled = 1 ;
         cmbavMostrando2_Jsonclick = "" ;
         edtavTotalpaginas_Jsonclick = "" ;
         edtavTotalpaginas_Backcolor = 0 ;
         edtavTotalpaginas_Enabled = 1 ;
         cmbavPagatual_Jsonclick = "" ;
         bttBtn_ultimo_Enabled = 1 ;
         bttBtn_proximo_Enabled = 1 ;
         bttBtn_anterior_Enabled = 1 ;
         bttBtn_primeiro_Enabled = 1 ;
         subGridfila_Allowcollapsing = 0 ;
         subGridfila_Allowselection = 0 ;
         // The company and CFE-type grid columns are shown but not editable; initialize sets the
         // same two flags again, together with the totals fields.
         edtavGrdcfetipo_str_Enabled = 0 ;
         edtavGrdempresa_Enabled = 0 ;
         subGridfila_Class = "Grid selectAll tab_master" ;
         bttBtn_ultimo_Class = "paginacao_ativa" ;
         bttBtn_proximo_Class = "paginacao_ativa" ;
         bttBtn_anterior_Class = "paginacao_inativa" ;
         bttBtn_primeiro_Class = "paginacao_inativa" ;
         cmbavPagatual.Enabled = 1;
         lblTextblock12_Caption = "Código de integración" ;
         subGridfila_Width = 100 ;
         subGridfila_Backcolorstyle = (byte)(0) ;
         lblTxtmensagem_Caption = "txtMensagem" ;
         subGridfila_Rows = 0 ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = (int)(0) ;
         // The background colour is an RGB integer, here white.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "PELNORA119_NEW" ;
      }

      /// <summary>
      /// Tells the GXDataArea base that this page does not support single-page-application mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Left empty: the page registers no dynamic events here.
      /// </summary>
      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Pending output is flushed before cursors close. Connections are closed only when this page
      /// is the main program, so a page called from another object leaves the caller's connections
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         this.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes the grid cursor H00D52 at index 0.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
      }

      /// <summary>
      /// Must run before any cursor is used, because it creates the result buffers and the provider
      /// that fills them. Strings start empty and dates at DateTime.MinValue, so code that reads
      /// them before a fetch sees those values rather than null.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         AV40SDTFiltrosPELNORA119 = new SdtSDTFiltrosPELNORA119(context);
         A563EmpNomSucursal = "" ;
         A948FilRuc = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         lblTxbcabecalho1_Jsonclick = "" ;
         lblTxtmensagem_Jsonclick = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttBtnvoltar_Jsonclick = "" ;
         lblTxbtopo_Jsonclick = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         chkavGrdselecionado_Internalname = "" ;
         edtFilSequencial_Internalname = "" ;
         A27CFESerie = "" ;
         edtCFESerie_Internalname = "" ;
         edtCFENumero_Internalname = "" ;
         AV16GrdEmpresa = "" ;
         edtavGrdempresa_Internalname = "" ;
         AV22GrdCFEtipo_Str = "" ;
         edtavGrdcfetipo_str_Internalname = "" ;
         cmbFilStatus_Internalname = "" ;
         A848FilStatus = "" ;
         cmbFilTipoTarefa_Internalname = "" ;
         A1325FilFchHorCreacion = DateTime.MinValue;
         edtFilFchHorCreacion_Internalname = "" ;
         A1326FilFchHorEjecucion = DateTime.MinValue;
         edtFilFchHorEjecucion_Internalname = "" ;
         edtEmpCodigo_Internalname = "" ;
         GXKey = "" ;
         // Both status values start at "N" rather than empty.
         AV32Filtro_FilStatus = "N" ;
         AV23UpdFilStatus = "N" ;
         GXCCtl = "" ;
         GridfilaContainer = new GXWebGrid( context);
         Gx_date = DateTime.MinValue;
         AV59Pgmdesc = "" ;
         AV58Pgmname = "" ;
         scmdbuf = "" ;
         // Each buffer has one element because a fetch writes element 0 for the current row. The
         // n-prefixed bool arrays record whether the matching nullable column was NULL.
         H00D52_A1EmpCodigo = new long[1] ;
         H00D52_A846FilSequencial = new long[1] ;
         H00D52_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         H00D52_n1326FilFchHorEjecucion = new bool[] {false} ;
         H00D52_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
         H00D52_n1325FilFchHorCreacion = new bool[] {false} ;
         H00D52_A28CFENumero = new int[1] ;
         H00D52_n28CFENumero = new bool[] {false} ;
         H00D52_A27CFESerie = new string[] {""} ;
         H00D52_n27CFESerie = new bool[] {false} ;
         H00D52_A26CFEtipo = new short[1] ;
         H00D52_n26CFEtipo = new bool[] {false} ;
         H00D52_A848FilStatus = new string[] {""} ;
         H00D52_A847FilTipoTarefa = new short[1] ;
         H00D52_A948FilRuc = new string[] {""} ;
         H00D52_n948FilRuc = new bool[] {false} ;
         H00D52_A563EmpNomSucursal = new string[] {""} ;
         AV34Filtro_EmpRUC = "" ;
         AV25Filtro_CFESerie = "" ;
         AV28Filtro_DataIni = DateTime.MinValue;
         AV29Filtro_DataFim = DateTime.MinValue;
         AV42TotalRegistros = "" ;
         GXEncryptionTmp = "" ;
         AV19SDTBRead = new SdtSDTBread(context);
         // The web session is taken from the context once, here.
         AV20WebSession = context.GetSession();
         AV51VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV49EmpRuc = "" ;
         AV38DataHorIni = (DateTime)(DateTime.MinValue);
         AV39DataHorFim = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = DateTime.MinValue;
         // Starts as an empty typed collection of SDTNUC021.Item objects.
         AV17SDTNUC021 = new GxObjectCollection( context, "SDTNUC021.Item", "KB_DorraViaUY", "SdtSDTNUC021_Item", "GeneXus.Programs");
         H00D53_A156EmpRuc = new string[] {""} ;
         H00D53_A563EmpNomSucursal = new string[] {""} ;
         H00D53_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "" ;
         sStyleString = "" ;
         bttButton1_Jsonclick = "" ;
         subGridfila_Linesclass = "" ;
         GridfilaColumn = new GXWebColumn();
         bttBtn_primeiro_Jsonclick = "" ;
         bttBtn_anterior_Jsonclick = "" ;
         bttBtn_proximo_Jsonclick = "" ;
         bttBtn_ultimo_Jsonclick = "" ;
         lblTextblock14_Jsonclick = "" ;
         lblTextblock13_Jsonclick = "" ;
         lblTextblock666_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         bttButton2_Jsonclick = "" ;
         lblTextblock8_Jsonclick = "" ;
         lblTextblock9_Jsonclick = "" ;
         lblTextblock10_Jsonclick = "" ;
         lblTextblock11_Jsonclick = "" ;
         lblTextblock12_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         lblTextblock5_Jsonclick = "" ;
         lblTextblock6_Jsonclick = "" ;
         lblTextblock7_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridfilaRow = new GXWebRow();
         ROClassString = "" ;
         // Buffer order has to match the column order that pelnora119_new__default.getResults writes
         // into buf[0..n]; moving one without the other shifts every value into the wrong field.
         pr_default = new DataStoreProvider(context, new pelnora119_new__default(),
            new Object[][] {
                new Object[] {
               H00D52_A1EmpCodigo, H00D52_A846FilSequencial, H00D52_A1326FilFchHorEjecucion, H00D52_n1326FilFchHorEjecucion, H00D52_A1325FilFchHorCreacion, H00D52_n1325FilFchHorCreacion, H00D52_A28CFENumero, H00D52_n28CFENumero, H00D52_A27CFESerie, H00D52_n27CFESerie,
               H00D52_A26CFEtipo, H00D52_n26CFEtipo, H00D52_A848FilStatus, H00D52_A847FilTipoTarefa, H00D52_A948FilRuc, H00D52_n948FilRuc, H00D52_A563EmpNomSucursal
               }
               , new Object[] {
               H00D53_A156EmpRuc, H00D53_A563EmpNomSucursal, H00D53_A1EmpCodigo
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         AV59Pgmdesc = "PELNORA119_NEW" ;
         AV58Pgmname = "PELNORA119_NEW" ;
         Gx_date = DateTimeUtil.Today( context) ;
         AV59Pgmdesc = "PELNORA119_NEW" ;
         AV58Pgmname = "PELNORA119_NEW" ;
         // Clears the error code so that checks made after initialization start from 0.
         context.Gx_err = 0 ;
         edtavGrdcfetipo_str_Enabled = 0 ;
         edtavGrdempresa_Enabled = 0 ;
         // The total-records and total-pages fields are made read-only.
         edtavTotalregistros_Enabled = 0 ;
         edtavTotalpaginas_Enabled = 0 ;
      }
   }

   /// <summary>
   /// Holds the SQL and the mapping between parameters and results for the cursors of pelnora119_new;
   /// index 0 is H00D52 and index 1 is H00D53.
   /// </summary>
   public class pelnora119_new__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Returns new ForEachCursor objects over the shared definitions. Their position here is the
      /// cursor number that execute, getResults and setParameters receive.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // Built only on the first call; later calls reuse the array.
       if ( def == null )
       {
          // H00D52 binds no parameters, so its SQL applies no filter and returns every TNUC021 row
          // that has a matching TNUC007 company.
          Object[] prmH00D52;
          prmH00D52 = new Object[] {
          };
          Object[] prmH00D53;
          // The single parameter is a fixed 12-character value, matching the 12-character reads of
          // EmpRuc and FilRuc in getResults.
          prmH00D53 = new Object[] {
          new Object[] {"@AV34Filtro_EmpRUC",SqlDbType.Char,12,0}
          };
          // Both queries read WITH (NOLOCK), so they can see uncommitted rows. H00D52's inner join
          // leaves out rows whose EmpCodigo has no TNUC007 match and sorts by company and then
          // sequence. H00D53 returns companies whose EmpRuc equals the parameter.
          def= new CursorDef[] {
              new CursorDef("H00D52", "SELECT T1.[EmpCodigo], T1.[FilSequencial], T1.[FilFchHorEjecucion], T1.[FilFchHorCreacion], T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T1.[FilStatus], T1.[FilTipoTarefa], T1.[FilRuc], T2.[EmpNomSucursal] FROM ([TNUC021] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) ORDER BY T1.[EmpCodigo], T1.[FilSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D52,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00D53", "SELECT [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV34Filtro_EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D53,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by column position. For cursor 0, columns 3 to 7 and column
    /// 10 are each followed by a wasNull flag, while EmpCodigo, FilSequencial, FilStatus,
    /// FilTipoTarefa and EmpNomSucursal have none. For cursor 1, EmpRuc goes to buf[0],
    /// EmpNomSucursal to buf[1] and EmpCodigo to buf[2], in the order of the H00D53 buffers built
    /// in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((int[]) buf[6])[0] = rslt.getInt(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((String[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((String[]) buf[12])[0] = rslt.getVarchar(8);
                ((short[]) buf[13])[0] = rslt.getShort(9);
                ((String[]) buf[14])[0] = rslt.getString(10, 12);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((String[]) buf[16])[0] = rslt.getVarchar(11);
                return;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 12);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
       }
    }

 }

}
