/*
 * Holds the event wiring, setup and database access of a web panel that fills grid 63 from year,
 * month and filter inputs and offers refresh, Excel export, manual data entry and a member
 * shortcut. InitializeDynEvents tells the client which variables each event sends to its handler
 * and which it receives back. initialize must run before any handler so that every string,
 * collection, grid object and cursor buffer exists. The pelnora172__default helper supplies two
 * read-only cursors over TNUC035, and getResults copies each fetched row into the one-element
 * arrays that initialize hands to the DataStoreProvider.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class pelnora172 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Registers one descriptor per client event: the handler to run, the input parameters
		/// (iparms) posted to it and the output parameters (oparms) returned. Every event listed
		/// here carries vFILSOCSEQUENCIAL and vFILDATEMIASS both in and out, so both filter values
		/// survive any round trip.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Each event takes two calls with the same key. The first string opens the descriptor
			// with the handler and iparms, and the second starts with ",oparms" and closes it with
			// "}", so together they form one descriptor.
			this.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'cmbavAno'},{av:'AV6ano',fld:'vANO',pic:'ZZZ9',type:'int'},{av:'cmbavMes'},{av:'AV52mes',fld:'vMES',pic:'Z9',type:'int'},{av:'cmbavTipodorravia'},{av:'AV77TipoDorraVia',fld:'vTIPODORRAVIA',pic:'9',type:'int'},{av:'cmbavIsusedateparams'},{av:'AV116isUseDateParams',fld:'vISUSEDATEPARAMS',pic:'',type:'boolean'},{av:'A1575SocClaveSocio',fld:'SOCCLAVESOCIO',pic:'',type:'svchar'},{av:'A1574SocSequencial',fld:'SOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV78VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV75SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV71SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'lblTbparceiro_Visible',ctrl:'TBPARCEIRO',prop:'Visible'},{av:'AV71SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV75SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
			setEventMetadata("GRID1.LOAD","{handler:'E15HF2',iparms:[{av:'cmbavAno'},{av:'AV6ano',fld:'vANO',pic:'ZZZ9',type:'int'},{av:'cmbavMes'},{av:'AV52mes',fld:'vMES',pic:'Z9',type:'int'},{av:'cmbavTipodorravia'},{av:'AV77TipoDorraVia',fld:'vTIPODORRAVIA',pic:'9',type:'int'},{av:'cmbavIsusedateparams'},{av:'AV116isUseDateParams',fld:'vISUSEDATEPARAMS',pic:'',type:'boolean'},{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			// After a row loads, the handler can change column titles, column visibility and the
			// error label as well as the row's values.
			setEventMetadata("GRID1.LOAD",",oparms:[{av:'lblTxbmensagemerro_Caption',ctrl:'TXBMENSAGEMERRO',prop:'Caption'},{av:'edtavGridempcodigo_Title',ctrl:'vGRIDEMPCODIGO',prop:'Title'},{av:'edtavGridrazaosocial_Title',ctrl:'vGRIDRAZAOSOCIAL',prop:'Title'},{av:'edtavGridcoddgisucursal_Visible',ctrl:'vGRIDCODDGISUCURSAL',prop:'Visible'},{av:'AV99GridQtdEmpresas',fld:'vGRIDQTDEMPRESAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV113GridQtdSucursais',fld:'vGRIDQTDSUCURSAIS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV112GridQtdCasasPrincipais',fld:'vGRIDQTDCASASPRINCIPAIS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV39GridRazaoSocial',fld:'vGRIDRAZAOSOCIAL',pic:'',type:'svchar'},{av:'AV40GridRUT',fld:'vGRIDRUT',pic:'',type:'char'},{av:'AV108GridEmpCodigo',fld:'vGRIDEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavGridorganizacion'},{av:'AV111GridOrganizacion',fld:'vGRIDORGANIZACION',pic:'',type:'svchar'},{av:'AV114GridTipoDorraVia',fld:'vGRIDTIPODORRAVIA',pic:'',type:'svchar'},{av:'AV115GridEmpNomSucursal',fld:'vGRIDEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'edtavGridsocio_Visible',ctrl:'vGRIDSOCIO',prop:'Visible'},{av:'edtavGridqtdcasasprincipais_Visible',ctrl:'vGRIDQTDCASASPRINCIPAIS',prop:'Visible'},{av:'edtavGridqtdsucursais_Visible',ctrl:'vGRIDQTDSUCURSAIS',prop:'Visible'},{av:'edtavGridqtdempresas_Visible',ctrl:'vGRIDQTDEMPRESAS',prop:'Visible'},{av:'edtavGridrazaosocial_Visible',ctrl:'vGRIDRAZAOSOCIAL',prop:'Visible'},{av:'edtavGridrut_Visible',ctrl:'vGRIDRUT',prop:'Visible'},{av:'edtavGridempcodigo_Visible',ctrl:'vGRIDEMPCODIGO',prop:'Visible'},{av:'edtavGridempnomsucursal_Visible',ctrl:'vGRIDEMPNOMSUCURSAL',prop:'Visible'},{av:'edtavGridtipodorravia_Visible',ctrl:'vGRIDTIPODORRAVIA',prop:'Visible'},{av:'AV42GridSocioSequencial',fld:'vGRIDSOCIOSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV41GridSocio',fld:'vGRIDSOCIO',pic:'@!',type:'svchar'},{av:'AV110GridCodDgiSucursal',fld:'vGRIDCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
			setEventMetadata("'ATALHOSOCIO'","{handler:'E16HF2',iparms:[{av:'AV42GridSocioSequencial',fld:'vGRIDSOCIOSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			setEventMetadata("'ATALHOSOCIO'",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
			// Entries tagged grid:63 are read from every row of the grid, and nRC_GXsfl_63 carries
			// the grid's row count, so the export handler receives the whole visible grid and not
			// only the filters.
			setEventMetadata("'EXPORTAREXCEL'","{handler:'E11HF2',iparms:[{av:'AV41GridSocio',fld:'vGRIDSOCIO',grid:63,pic:'@!',type:'svchar'},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_63',ctrl:'GRID1',prop:'GridRC',grid:63,type:'int'},{av:'AV112GridQtdCasasPrincipais',fld:'vGRIDQTDCASASPRINCIPAIS',grid:63,pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV113GridQtdSucursais',fld:'vGRIDQTDSUCURSAIS',grid:63,pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV99GridQtdEmpresas',fld:'vGRIDQTDEMPRESAS',grid:63,pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavMes'},{av:'AV52mes',fld:'vMES',pic:'Z9',type:'int'},{av:'cmbavAno'},{av:'AV6ano',fld:'vANO',pic:'ZZZ9',type:'int'},{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			// The export returns its result through the TXTHTML and TXBMENSAGEMERRO label
			// captions.
			setEventMetadata("'EXPORTAREXCEL'",",oparms:[{av:'lblTxthtml_Caption',ctrl:'TXTHTML',prop:'Caption'},{av:'lblTxbmensagemerro_Caption',ctrl:'TXBMENSAGEMERRO',prop:'Caption'},{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
			setEventMetadata("'AGREGARDADOSMANUALMENTE'","{handler:'E12HF2',iparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			setEventMetadata("'AGREGARDADOSMANUALMENTE'",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
			setEventMetadata("VALIDV_MES","{handler:'Validv_Mes',iparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			setEventMetadata("VALIDV_MES",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
			setEventMetadata("VALIDV_GRIDORGANIZACION","{handler:'Validv_Gridorganizacion',iparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			setEventMetadata("VALIDV_GRIDORGANIZACION",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
			setEventMetadata("NULL","{handler:'Validv_Gridtipodorravia',iparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV100FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'radavFildatemiass'},{av:'AV30FilDatEmiAss',fld:'vFILDATEMIASS',pic:'9',type:'int'}]}");
		}

		/// <summary>
		/// Releases the open cursors on each call.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this object owns its context; a panel running
			// inside another program's context leaves them open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
			// Strings start as "" and objects are allocated up front so that later code can read
			// or append to them without null checks.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// The global-variables object is created empty here and is filled elsewhere before its
			// fields mean anything.
			AV78VariaveisGlobais = new SdtVariaveisGlobais(context);
			A1575SocClaveSocio = "";
			AV71SocClaveSocio = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxbmensagemerro_Jsonclick = "";
			lblTxtmensagemupdate_Jsonclick = "";
			lblTxthtml_Jsonclick = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV32GridChaveSocio = "";
			AV41GridSocio = "";
			AV40GridRUT = "";
			AV39GridRazaoSocial = "";
			AV115GridEmpNomSucursal = "";
			AV111GridOrganizacion = "";
			AV114GridTipoDorraVia = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// These one-element arrays are the row buffers for the two cursors: each fetch
			// overwrites index 0 of each array, so only the current row is held.
			H00HF2_A1574SocSequencial = new long[1] ;
			H00HF2_A1577SocRazaoSocial = new string[] {""} ;
			AV120Pgmdesc = "";
			AV119Pgmname = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			GXEncryptionTmp = "";
			AV70SDTBRead = new SdtSDTBread(context);
			// Takes the session from the current context, so values stored in it persist across
			// requests of the same user.
			AV79WebSession = context.GetSession();
			// DateTime.MinValue stands for "no date yet" until a real date is assigned.
			AV24dataAtual = (DateTime)(DateTime.MinValue);
			AV26EmpChaveParceiro = "";
			AV15auxMes = "";
			GXt_dtime5 = (DateTime)(DateTime.MinValue);
			// Separate collections and item objects are kept for the grid data and for the Excel
			// export, so an export can be built without altering the list behind the grid.
			AV109SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			AV102item = new SdtSDTDadosActivacionesLicencias_Item(context);
			AV117ExcelSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			AV118Activacion = new SdtSDTDadosActivacionesLicencias_Item(context);
			AV84FileName = "";
			AV83ErrorDsc = "";
			AV98Diretorio = "";
			GXt_char6 = "";
			H00HF3_A1575SocClaveSocio = new string[] {""} ;
			H00HF3_A1574SocSequencial = new long[1] ;
			lblTxbcabecalho2_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnagregardatos_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			bttBtnexportarexcel_Jsonclick = "";
			lblTbtipodorravia_Jsonclick = "";
			lblTbparceiro_Jsonclick = "";
			lblTbfildatparams_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			Grid1Column = new GXWebColumn();
			// The outer array's order must match the cursor indexes of pelnora172__default, and
			// each inner array's order must match the buf positions written in getResults;
			// swapping either would place values in the wrong buffers or fail the casts.
			pr_default = new DataStoreProvider(context, new pelnora172__default(),
				new Object[][] {
					new Object[] {
					H00HF2_A1574SocSequencial, H00HF2_A1577SocRazaoSocial
					}
					, new Object[] {
					H00HF3_A1575SocClaveSocio, H00HF3_A1574SocSequencial
					}
				}
			);
			AV120Pgmdesc = "Uso en el Período";
			AV119Pgmname = "PELNORA172";
			/* GeneXus formulas. */
			AV120Pgmdesc = "Uso en el Período";
			AV119Pgmname = "PELNORA172";
			// Every grid column is disabled, which makes the grid display-only; the values come
			// solely from the load handler.
			edtavGridchavesocio_Enabled = 0;
			edtavGridlicsociosequencial_Enabled = 0;
			edtavGridsociosequencial_Enabled = 0;
			edtavGridsocio_Enabled = 0;
			edtavGridrut_Enabled = 0;
			edtavGridrazaosocial_Enabled = 0;
			edtavGridempnomsucursal_Enabled = 0;
			edtavGridempcodigo_Enabled = 0;
			edtavGridcoddgisucursal_Enabled = 0;
			edtavGridqtdcasasprincipais_Enabled = 0;
			edtavGridqtdsucursais_Enabled = 0;
			edtavGridqtdempresas_Enabled = 0;
			cmbavGridorganizacion.Enabled = 0;
			edtavGridtipodorravia_Enabled = 0;
		}
	}

	/// <summary>
	/// Supplies cursor definitions and row decoding to the DataStoreProvider created in initialize;
	/// cursor 0 is H00HF2 and cursor 1 is H00HF3.
	/// </summary>
	public class pelnora172__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built before use, and the returned array's positions become the
			// cursor numbers passed to getResults.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check makes the build happen only on the first call; later calls reuse the
			// existing array.
			if ( def == null )
			{
				 Object[] prmH00HF2;
				 // H00HF2 takes no parameters: it reads every row of TNUC035 as sequence and name,
				 // ordered by name.
				 prmH00HF2 = new Object[] {
				};
				 Object[] prmH00HF3;
				 // H00HF3 binds one VarChar parameter of length 40, compared with SocClaveSocio.
				 prmH00HF3 = new Object[] {
				new ParDef("@AV71SocClaveSocio",GXType.VarChar,40,0)
				};
				// H00HF3 uses TOP 1 with ORDER BY SocSequencial, so for a key held by several rows
				// it returns the one with the lowest sequence, and nothing for a key that matches
				// no row.
				def= new CursorDef[] {
					new CursorDef("H00HF2", "SELECT [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocRazaoSocial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HF2,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00HF3", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV71SocClaveSocio ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HF3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
															IFieldGetter rslt ,
															Object[] buf )
		{
			// Column ordinals passed to rslt are 1-based and follow each SELECT's column order; a
			// cursor number other than 0 or 1 writes nothing.
			switch ( cursor )
			{
					// H00HF2 selects sequence before name, so the long goes to buf[0] and the
					// string to buf[1].
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					// H00HF3 selects key before sequence, so here the string goes to buf[0] and
					// the long to buf[1], the reverse of cursor 0.
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
