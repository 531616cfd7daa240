/*
 * Sets up the events and fields of the pelnora011 web page, which shows a paged grid of digital
 * certificate records and passes the company RUC value to every grid event. InitializeDynEvents
 * says, for each client event, which handler runs and which variables and control properties go to
 * it and come back from it. REFRESH, the page-size combo and the four paging buttons take the same
 * inputs and update the same page counters and button states. initialize gives every field its
 * first value and builds the data store provider over the buffers that its two queries fill.
 * cleanup closes the cursors, and it closes the connections only for the main object.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class pelnora011 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two calls under the same name. The first string opens the
      /// object, names the handler and lists iparms. The second starts with a comma, lists oparms
      /// and closes the brace. The two pieces only make one well-formed description when read in
      /// this order, so keep them together when editing.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // The refresh inputs are the grid paging state (first record on page, EOF flag, rows per
         // page), the page-size combo, the RUC field, the alter and include flags, the program
         // name, the globals object, the object name and the previous-screen value.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV29Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'AV25ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'},{av:'AV28TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'}]");
         // After a refresh, the message caption, the grid row count, the current-page combo, the
         // total pages, the total records text, and the Class and Enabled properties of the four
         // navigation buttons are sent back to the page. Any new output the handler sets has to be
         // listed here to reach the client.
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV31TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV30TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // Changing the page-size combo runs E111V2 with the same inputs as REFRESH. Its outputs
         // are also the same, with the grid Rows property listed first.
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E111V2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV29Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV25ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'},{av:'AV28TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV31TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV30TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // The current-page click takes the refresh inputs plus the current-page combo and its
         // variable, which appear again at the end of the list.
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E121V2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV29Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV25ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'},{av:'AV28TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'}]");
         // The oparms list is empty, so nothing this handler assigns is returned to the page
         // through this event's metadata.
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[]}");
         // The PRIMEIRO, ANTERIOR, PROXIMO and ULTIMO buttons each have their own handler, but all
         // four use the refresh input list. Their outputs include the Class and Enabled of every
         // navigation button, so that each move can restyle or disable the buttons at the ends of
         // the range.
         setEventMetadata("'PRIMEIRO'","{handler:'E131V2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV29Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV25ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'},{av:'AV28TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'}]");
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV31TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV30TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ANTERIOR'","{handler:'E141V2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV29Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV25ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'},{av:'AV28TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV31TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV30TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PROXIMO'","{handler:'E151V2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV29Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV25ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'},{av:'AV28TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV31TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV30TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // The last-page handler gets the same paging state as the others. The page count it works
         // from comes back through the AV31TotalPaginas output.
         setEventMetadata("'ULTIMO'","{handler:'E161V2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV29Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV25ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'},{av:'AV28TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV31TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV30TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // Adding a certificate needs only the include flag, the program name, the globals, the
         // RUC value and the object name, and none of the grid paging state. It sends back only
         // the message caption, for example to show why the action was refused.
         setEventMetadata("'ADICIONARCERTIFICADO'","{handler:'E171V2',iparms:[{av:'AV23ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV54Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV36VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'AV37ValidaSisObjNome',fld:'vVALIDASISOBJNOME',pic:'@!',type:'svchar'}]");
         setEventMetadata("'ADICIONARCERTIFICADO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
         // VOLTAR exchanges no variables with the page, so its handler works only with server-side
         // state.
         setEventMetadata("'VOLTAR'","{handler:'E181V2',iparms:[]");
         setEventMetadata("'VOLTAR'",",oparms:[]}");
         // The validation entries for the page-size field and for the certificate type have empty
         // input and output lists.
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Certype',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Frees the page's database resources once the request is over.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed first, before any connection they may depend on is closed.
         this.CloseCursors();
         // The connections are closed only when this object is the main one, so a nested use
         // leaves the shared context's connections open for its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Gives each field its starting value: empty strings, DateTime.MinValue for dates, and new
      /// framework objects. The handlers can then assume no field is null.
      /// </summary>
      public override void initialize( )
      {
         wcpOA156EmpRuc = "";
         wcpOAV28TelaAnterior = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV54Pgmname = "";
         // The globals object is created with the current context. Most events send it as an
         // input, so it must exist before any event is dispatched.
         AV36VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV37ValidaSisObjNome = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         // The grid container is bound to the context here, and the rendering code fills its rows
         // and columns later.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV6Excluir = "";
         AV5AtivDesativ = "";
         A180CerAtivoInativo = "";
         A174CerID = "";
         AV41DiasRestantesHtml = "";
         AV50CerIssuerName = "";
         A1602CerRequerenteDoc = "";
         GXDecQS = "";
         AV55Pgmdesc = "";
         // The H001V2 arrays hold one element each and act as the output buffers of the first
         // query, one per column. Most value arrays have a bool array beside them.
         // A173CerSequencial is the only one in the set that does not.
         H001V2_A244CerRepCodigo = new long[1] ;
         H001V2_n244CerRepCodigo = new bool[] {false} ;
         H001V2_A245CerRepTipo = new short[1] ;
         H001V2_n245CerRepTipo = new bool[] {false} ;
         H001V2_A156EmpRuc = new string[] {""} ;
         H001V2_A1066CerIssuerName = new string[] {""} ;
         H001V2_n1066CerIssuerName = new bool[] {false} ;
         // An unset expiry date is stored as DateTime.MinValue, the same value used below for
         // A984CerFchVencimiento and AV44emptyDateTime.
         H001V2_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         H001V2_n984CerFchVencimiento = new bool[] {false} ;
         H001V2_A175CerType = new short[1] ;
         H001V2_n175CerType = new bool[] {false} ;
         H001V2_A1602CerRequerenteDoc = new string[] {""} ;
         H001V2_n1602CerRequerenteDoc = new bool[] {false} ;
         H001V2_A174CerID = new string[] {""} ;
         H001V2_n174CerID = new bool[] {false} ;
         H001V2_A180CerAtivoInativo = new string[] {""} ;
         H001V2_n180CerAtivoInativo = new bool[] {false} ;
         H001V2_A173CerSequencial = new long[1] ;
         H001V2_A1EmpCodigo = new long[1] ;
         H001V2_n1EmpCodigo = new bool[] {false} ;
         A1066CerIssuerName = "";
         A984CerFchVencimiento = DateTime.MinValue;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // This single-element buffer receives the record count from the second query; the page
         // counters are worked out from it.
         H001V3_AGRID1_nRecordCount = new long[1] ;
         AV30TotalRegistros = "";
         AV20SdtBread = new SdtSDTBread(context);
         // The session is taken from the context, which the class can rely on because it
         // implements IRequiresSessionState. Without that interface, ASP.NET would not give the
         // handler session state.
         AV21WebSession = context.GetSession();
         AV40auxHTML = "";
         GXt_char1 = "";
         AV44emptyDateTime = DateTime.MinValue;
         GXt_dtime2 = DateTime.MinValue;
         AV48DiasRestantestxt = "";
         AV39BaseBtnAtivDesativHTML = "";
         AV22Link = "";
         AV53auxRUC = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         lblTxtimagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnadicionar_Jsonclick = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         Grid1Column = new GXWebColumn();
         // The provider is given the buffer arrays themselves. Arrays are reference types, so the
         // query writes straight into the arrays these fields point to. The buffers therefore have
         // to be allocated before this call, and they must not be replaced afterwards. The order
         // of the arrays in each Object[] is the column order the provider fills, with the first
         // group for H001V2 and the second for H001V3.
         pr_default = new DataStoreProvider(context, new pelnora011__default(),
            new Object[][]{
                new Object[] {
               H001V2_A244CerRepCodigo, H001V2_n244CerRepCodigo, H001V2_A245CerRepTipo, H001V2_n245CerRepTipo, H001V2_A156EmpRuc, H001V2_A1066CerIssuerName, H001V2_n1066CerIssuerName, H001V2_A984CerFchVencimiento, H001V2_n984CerFchVencimiento, H001V2_A175CerType,
               H001V2_n175CerType, H001V2_A1602CerRequerenteDoc, H001V2_n1602CerRequerenteDoc, H001V2_A174CerID, H001V2_n174CerID, H001V2_A180CerAtivoInativo, H001V2_n180CerAtivoInativo, H001V2_A173CerSequencial, H001V2_A1EmpCodigo, H001V2_n1EmpCodigo
               }
               , new Object[] {
               H001V3_AGRID1_nRecordCount
               }
            }
         );
         // The description and the program name are set to fixed values. The program name then
         // goes out as the AV54Pgmname input of most events.
         AV55Pgmdesc = "Certificados Digitales";
         AV54Pgmname = "PELNORA011";
         /* GeneXus formulas. */
         AV55Pgmdesc = "Certificados Digitales";
         AV54Pgmname = "PELNORA011";
         // An Enabled value of 0 makes these fields display-only. The total records, the delete
         // and enable/disable cells, the days-remaining HTML, the issuer name and the total pages
         // are shown but cannot be edited.
         edtavTotalregistros_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavAtivdesativ_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavDiasrestanteshtml_Enabled = 0;
         edtavCerissuername_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }

}
