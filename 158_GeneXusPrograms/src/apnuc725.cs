/*
 * Copies an existing CFE, identified by company code, type, series and number, into a new CFE with
 * the type AV40CFETipoNovo and a series and number allocated by pcae001. The copy goes into
 * TCFE001, TCFE001Refer and their child tables, and the run then leaves hash-keyed editing state
 * in the web session. ExecutePrivate first gathers a run timestamp, the issuer id, the logged
 * user, the source envelope from pcfe179 and the company and RUC settings. It then walks every CFE
 * in that envelope: for each one it allocates keys, inserts a header and a back-reference row, and
 * calls S111, which copies the source's child rows through reader subroutines that each hand their
 * rows to an insert subroutine. The A* fields are a single set of column buffers that cursor reads
 * fill and inserts overwrite, while the AV* fields carry values between these steps. cleanup
 * commits at the end and also on the early error exit.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Attributes;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class apnuc725 : GXProcedure
	{
      /// <summary>
      /// Used when the procedure runs as the main program. It builds its own GxContext, so IsMain
      /// is true and cleanup closes the connections this context opened.
      /// </summary>
      public apnuc725( )
      {
         context = new GxContext(  );
         // The data stores are loaded into the new context first, so that the "Logs" and "Default"
         // lookups on the next two lines can find them.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Theme "Blank" is set only on this path. A context received from a caller keeps whatever
         // theme it already has.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It shares that program's context, so its data
      /// stores, session and commit scope belong to the caller. IsMain is false, which keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public apnuc725( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

		/// <summary>
		/// Synchronous entry. aP0, aP2, aP4 and aP5 identify the source document, aP1 is its
		/// company's RUC and aP3 is the type the copy receives. On success aP6 holds the session
		/// hash, aP7 is 0 and aP8 is empty. If the series or number allocation fails, aP6 stays
		/// empty, aP7 is 958 and aP8 holds the text from pcfe025. A failed insert does not change
		/// aP7 or aP8, because those failures go only to context.Gx_err and Gx_emsg.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           short aP2_CFETipo ,
                           short aP3_CFETipoNovo ,
                           string aP4_CFESerie ,
                           int aP5_CFENumero ,
                           out string aP6_HashCFE ,
                           out short aP7_ErrorCode ,
                           out string aP8_ErrorDsc )
      {
         // The inputs go into fields because ExecutePrivate and all S subroutines take no
         // parameters. AV24, AV22, AV21 and AV20 stay the source keys for every cursor in the run.
         // The new keys are kept separately in AV40, AV45 and AV44.
         this.AV24EmpCodigo = aP0_EmpCodigo;
         this.AV25EmpRuc = aP1_EmpRuc;
         this.AV22CFETipo = aP2_CFETipo;
         this.AV40CFETipoNovo = aP3_CFETipoNovo;
         this.AV21CFESerie = aP4_CFESerie;
         this.AV20CFENumero = aP5_CFENumero;
         // The outputs are reset before the run, so an early return leaves them empty or zero,
         // apart from what the error path sets.
         this.AV46HashCFE = "" ;
         this.AV26ErrorCode = 0 ;
         this.AV27ErrorDsc = "" ;
         // initialize must run before ExecutePrivate. It creates pr_default and its fetch buffers,
         // the session handle, the SDT objects and the defaults used when a company row is
         // missing.
         initialize();
         ExecutePrivate();
         // The outputs are read back from fields after ExecutePrivate returns, whether it ended
         // normally or through the 958 error path.
         aP6_HashCFE=this.AV46HashCFE;
         aP7_ErrorCode=this.AV26ErrorCode;
         aP8_ErrorDsc=this.AV27ErrorDsc;
      }

      /// <summary>
      /// Same work as execute, but the error description is returned as the method's value instead
      /// of through an out parameter. The ninth out argument of execute is written into the private
      /// aP8_ErrorDsc field, and the method returns AV27ErrorDsc, which holds the same text.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_EmpRuc ,
                                short aP2_CFETipo ,
                                short aP3_CFETipoNovo ,
                                string aP4_CFESerie ,
                                int aP5_CFENumero ,
                                out string aP6_HashCFE ,
                                out short aP7_ErrorCode )
      {
         // aP8_ErrorDsc here is the class field, not a parameter, because this signature has only
         // two outputs.
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_CFETipo, aP3_CFETipoNovo, aP4_CFESerie, aP5_CFENumero, out aP6_HashCFE, out aP7_ErrorCode, out aP8_ErrorDsc);
         return AV27ErrorDsc ;
      }

      /// <summary>
      /// Takes the same inputs and resets the same outputs as execute. It then hands control to
      /// SubmitImpl from the GXProcedure base instead of calling initialize and ExecutePrivate
      /// itself.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 short aP2_CFETipo ,
                                 short aP3_CFETipoNovo ,
                                 string aP4_CFESerie ,
                                 int aP5_CFENumero ,
                                 out string aP6_HashCFE ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc )
      {
         this.AV24EmpCodigo = aP0_EmpCodigo;
         this.AV25EmpRuc = aP1_EmpRuc;
         this.AV22CFETipo = aP2_CFETipo;
         this.AV40CFETipoNovo = aP3_CFETipoNovo;
         this.AV21CFESerie = aP4_CFESerie;
         this.AV20CFENumero = aP5_CFENumero;
         this.AV46HashCFE = "" ;
         this.AV26ErrorCode = 0 ;
         this.AV27ErrorDsc = "" ;
         // The out values are copied from the fields as soon as SubmitImpl returns, so they hold
         // whatever the fields contain at that moment.
         SubmitImpl();
         aP6_HashCFE=this.AV46HashCFE;
         aP7_ErrorCode=this.AV26ErrorCode;
         aP8_ErrorDsc=this.AV27ErrorDsc;
      }

      /// <summary>
      /// Runs the whole copy. It gathers context values once, then repeats allocate, insert header,
      /// insert reference and copy children for each CFE in the envelope. After the loop it builds
      /// the session structures and the output hash. The only early exit is the failed key
      /// allocation, which ends the run through cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The CAE series and number start blank and zero. pcae001 receives them by ref, and the
         // check after it treats a blank series or a zero number as failure.
         AV45CAESerie = "" ;
         AV44CAECFENumero = 0 ;
         AV43CAETipoCAEEspecial = "" ;
         // pnuc140 gives one timestamp for the whole run. It becomes the processing, inclusion and
         // change date of every header and the date of every copied item, so all rows written in
         // one run share it. The GXt_dtime1 temporary carries the value through the out parameter.
         GXt_dtime1 = AV63DataHoraAgora;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV63DataHoraAgora = GXt_dtime1;
         // pnuc019 turns the trimmed RUC into the issuer id, which is written into every new
         // header as CFEIDEmissor.
         GXt_int2 = AV62CFEIDEmissor;
         new pnuc019(context ).execute(  StringUtil.Trim( AV25EmpRuc), out  GXt_int2) ;
         AV62CFEIDEmissor = GXt_int2;
         // pnuc004 with argument 2 fills the global-variable structure by ref. Only the logged
         // user's name and code are taken from it, and both go into every new header.
         new pnuc004(context ).execute(  2, ref  AV64VariaveisGlobais) ;
         AV59CFEUsrNome = AV64VariaveisGlobais.gxTpr_Nomeusuariologado;
         AV60CFEUsrCodigo = AV64VariaveisGlobais.gxTpr_Usuariologado;
         // pcfe179 loads the source document as an SDTEnvioCFE envelope and returns the receiver
         // code stored as CFERcpCodDorraVia. Every header field taken from Iddoc, Emisor, Receptor
         // or Totales comes from this envelope, not from the source TCFE001 row.
         new pcfe179(context ).execute(  AV25EmpRuc,  AV24EmpCodigo,  AV22CFETipo,  AV21CFESerie,  AV20CFENumero, out  AV18CadRcpCodigo, out  AV38SDTEnvioCFE) ;
         // Company settings are read by company code. Only the first matching row is used, because
         // the loop breaks after one pass. If there is no row, AV53 and AV54 keep "N" and "S" from
         // initialize and AV52 stays empty, and these feed the e-mail and IVA fallbacks below.
         pr_default.execute(0, new Object[] {AV24EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P01JC2_A156EmpRuc[0] ;
            A1EmpCodigo = P01JC2_A1EmpCodigo[0] ;
            A840EmpImpTipo = P01JC2_A840EmpImpTipo[0] ;
            n840EmpImpTipo = P01JC2_n840EmpImpTipo[0] ;
            A1199EmpEmiInfAdicional = P01JC2_A1199EmpEmiInfAdicional[0] ;
            n1199EmpEmiInfAdicional = P01JC2_n1199EmpEmiInfAdicional[0] ;
            A1269EmpSucEmlImpressao = P01JC2_A1269EmpSucEmlImpressao[0] ;
            n1269EmpSucEmlImpressao = P01JC2_n1269EmpSucEmlImpressao[0] ;
            A864EmpBase64PDF = P01JC2_A864EmpBase64PDF[0] ;
            n864EmpBase64PDF = P01JC2_n864EmpBase64PDF[0] ;
            A1507EmpIvaAlDia = P01JC2_A1507EmpIvaAlDia[0] ;
            n1507EmpIvaAlDia = P01JC2_n1507EmpIvaAlDia[0] ;
            A1507EmpIvaAlDia = P01JC2_A1507EmpIvaAlDia[0] ;
            n1507EmpIvaAlDia = P01JC2_n1507EmpIvaAlDia[0] ;
            // The OV fields keep the values the AV fields held before this read.
            OV53EmpBase64PDF = AV53EmpBase64PDF;
            OV54EmpIvaAlDia = AV54EmpIvaAlDia;
            // AV52 becomes the emitter e-mail when the envelope item has none. AV54 becomes the
            // IVA flag when the envelope item leaves it blank.
            AV50EmpImpTipo = A840EmpImpTipo ;
            AV51EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
            AV52EmpSucEmlImpressao = A1269EmpSucEmlImpressao ;
            AV53EmpBase64PDF = A864EmpBase64PDF ;
            AV54EmpIvaAlDia = A1507EmpIvaAlDia ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Each first-row cursor is closed right after its read. For cursors 2 and 3 this matters
         // because they are executed again on every loop pass.
         pr_default.close(0);
         // Exoneration data is looked up by RUC, not by company code, and only the first row
         // counts. If there is no row, AV55 stays "N" and AV56 stays empty, so the exoneration
         // norm is never written.
         pr_default.execute(1, new Object[] {AV25EmpRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = P01JC3_A156EmpRuc[0] ;
            A1500EmpContriExonerado = P01JC3_A1500EmpContriExonerado[0] ;
            n1500EmpContriExonerado = P01JC3_n1500EmpContriExonerado[0] ;
            A1501EmpNormaExoneracion = P01JC3_A1501EmpNormaExoneracion[0] ;
            n1501EmpNormaExoneracion = P01JC3_n1501EmpNormaExoneracion[0] ;
            // The OV field saves the previous flag before the row's value replaces it.
            OV55EmpContriExonerado = AV55EmpContriExonerado;
            AV55EmpContriExonerado = A1500EmpContriExonerado;
            AV56EmpNormaExoneracion = A1501EmpNormaExoneracion ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // Walks the envelope's CFE collection with a 1-based index from 1 to Count. If the
         // collection is empty, no row is written, but the hash and session entries are still
         // created, with series "" and number 0 in SDTDig001Saida. Every pass reads the same
         // source keys, so each new header receives the same set of copied child rows.
         AV133GXV1 = 1;
         while ( AV133GXV1 <= AV38SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            // The current envelope item. It is the source of every Iddoc, Emisor, Receptor and
            // Totales value in this pass.
            AV57SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV38SDTEnvioCFE.gxTpr_Cfe.Item(AV133GXV1));
            // Reads the source header's emission date by the source keys, not by the envelope
            // item, so every pass gets the same date. It becomes the reference date in
            // TCFE001Refer and the date in the SDTDIG002Saida item. If no row is found, AV130
            // keeps DateTime.MinValue.
            pr_default.execute(2, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A28CFENumero = P01JC4_A28CFENumero[0] ;
               A27CFESerie = P01JC4_A27CFESerie[0] ;
               A26CFEtipo = P01JC4_A26CFEtipo[0] ;
               A1EmpCodigo = P01JC4_A1EmpCodigo[0] ;
               A32CFEDatEmiss = P01JC4_A32CFEDatEmiss[0] ;
               AV130CFEDatEmiss = A32CFEDatEmiss ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // Looks up the CAE row for this envelope item's Caeseq to get its special-CAE type.
            // Str(value, 1, 0) turns it into a one-character string, so 2 becomes "2". If no row
            // is found, AV43 keeps "" on the first pass, or the previous pass's value on later
            // passes.
            pr_default.execute(3, new Object[] {AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A30CAESeq = P01JC5_A30CAESeq[0] ;
               A1692CAETipoCAEEspecial = P01JC5_A1692CAETipoCAEEspecial[0] ;
               n1692CAETipoCAEEspecial = P01JC5_n1692CAETipoCAEEspecial[0] ;
               AV43CAETipoCAEEspecial = StringUtil.Str( (decimal)(A1692CAETipoCAEEspecial), 1, 0);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // The special-CAE type goes into the session under "CAEEspecial" before pcae001 runs,
            // and it is also passed to pcae001 directly.
            AV49WebSession.Set("CAEEspecial", AV43CAETipoCAEEspecial);
            // Allocates the new series and number for type AV40CFETipoNovo. AV45 and AV44 come
            // back by ref, and the CAE sequence and range code come back as outs. These keys
            // identify every row inserted in this pass. AV45 and AV44 are not cleared between
            // passes, so each later pass sends in the previous pass's values.
            new pcae001(context ).execute(  AV24EmpCodigo,  "",  false,  false,  AV40CFETipoNovo, ref  AV45CAESerie, ref  AV44CAECFENumero,  1,  1,  AV43CAETipoCAEEspecial, out  AV42CAESeq, out  AV41FxaCodigo,  true) ;
            // A series that is blank after right-trim, or a number of 0, ends the whole run with
            // error 958, whose text comes from pcfe025. Rows inserted in earlier passes stay,
            // because cleanup commits the data stores before returning.
            if ( ( string.IsNullOrEmpty(StringUtil.RTrim( AV45CAESerie)) ) || ( AV44CAECFENumero == 0 ) )
            {
               AV26ErrorCode = 958;
               this.GXt_char3 = AV27ErrorDsc;
               new pcfe025(context ).execute(  AV26ErrorCode,  0, out  this.GXt_char3) ;
               AV27ErrorDsc = this.GXt_char3;
               // cleanup ends with ExitApp, and the return also leaves ExecutePrivate, so neither
               // the session entries nor the hash are produced on this path.
               this.cleanup();
               if (true) return;
            }
            // The professional-secret value from the previous pass is saved before pcfe145
            // replaces it below.
            OV61CFESecretoProfesional = AV61CFESecretoProfesional;
            /*
               INSERT RECORD ON TABLE TCFE001

            */
            A1EmpCodigo = AV24EmpCodigo;
            // Key of the new header: the same company, type AV40CFETipoNovo and the series and
            // number from pcae001. The A* fields are shared with the cursor reads, so they are all
            // set just before the insert.
            A26CFEtipo = AV40CFETipoNovo;
            A27CFESerie = AV45CAESerie;
            A28CFENumero = AV44CAECFENumero;
            // Fixed values written into every new header: status 9, numbering type 2 and
            // processing flag 1. The processing and inclusion dates take the run timestamp.
            A29CFEStatus = 9;
            A1146CFEDatProcesamiento = AV63DataHoraAgora;
            n1146CFEDatProcesamiento = false ;
            A1927CFEDatInclusao = AV63DataHoraAgora ;
            A1147CFETpoNumeracion = 2;
            n1147CFETpoNumeracion = false ;
            // pnuc095 returns the CFENSU number for table "TCFE001" and a key made of "CFENSU_"
            // and the trimmed company code. Str pads the code to 10 characters and Trim removes
            // the padding, so company 15 gives "CFENSU_15".
            GXt_int2 = A986CFENSU;
            new pnuc095(context ).execute(  "TCFE001",  "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV24EmpCodigo), 10, 0)), out  GXt_int2) ;
            A986CFENSU = GXt_int2;
            n986CFENSU = false ;
            A480CFEProcessamento = 1;
            // The document fields in this block come from the envelope item's Iddoc. Text fields
            // are trimmed before storage, and dates, numbers and codes are copied unchanged.
            A32CFEDatEmiss = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
            A33CFEPerDesde = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
            A34CFEPerHasta = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
            A35CFEMntBruto = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
            A37CFEDtaVencimento = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
            A38CFETipTranslado = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado;
            A386CFEAdenda = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
            A1376CFEAdendaImagen = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen);
            n1376CFEAdendaImagen = false ;
            // The CAE sequence and range code come from pcae001, not from the source document, so
            // the copy refers to the newly allocated range.
            A30CAESeq = AV42CAESeq;
            A523FxaCodigo = AV41FxaCodigo;
            n523FxaCodigo = false ;
            A437CFECambio = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio;
            A435CFEEfectivo = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo;
            A436CFEPesoTotal = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal;
            // The CAE nickname, purchase ids and export sale class are trimmed, and their null
            // flags are set to false, so they are stored as non-null even when the envelope gives
            // an empty string.
            A813CFECAEFxaApelido = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo);
            n813CFECAEFxaApelido = false ;
            A866CFEImpFormato = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato;
            n866CFEImpFormato = false ;
            A919CFEIdCompra = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
            n919CFEIdCompra = false ;
            A1176CFEIdCompraApodo = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo);
            n1176CFEIdCompraApodo = false ;
            A953CFEExpClaVenta = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa);
            n953CFEExpClaVenta = false ;
            A954CFEExpModVenta = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa;
            n954CFEExpModVenta = false ;
            A955CFEExpViaTransporte = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte;
            n955CFEExpViaTransporte = false ;
            A855CFEImp = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp;
            n855CFEImp = false ;
            A858CFEImpCantidad = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad;
            n858CFEImpCantidad = false ;
            A854CFEImpresora = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora);
            n854CFEImpresora = false ;
            A1190CFEInfAdicional = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional);
            n1190CFEInfAdicional = false ;
            // The user name and code come from the pnuc004 globals read before the loop, so they
            // are the same on every pass.
            A1362CFEUsrNome = AV59CFEUsrNome;
            n1362CFEUsrNome = false ;
            A1358CFEUsrCodigo = AV60CFEUsrCodigo;
            n1358CFEUsrCodigo = false ;
            // pcfe145 turns the envelope's professional-secret value into the value stored in the
            // header. AV61 starts as "0" from initialize and is replaced here on every pass.
            this.GXt_char3 = AV61CFESecretoProfesional;
            new pcfe145(context ).execute(  AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  this.GXt_char3) ;
            AV61CFESecretoProfesional = this.GXt_char3;
            A1504CFESecretoProfesional = AV61CFESecretoProfesional;
            n1504CFESecretoProfesional = false ;
            // The IVA flag is the envelope's value when it is not blank after right-trim.
            // Otherwise it is the company's AV54, which is "S" if the company row was missing.
            // Both branches mark the column as non-null.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia)) )
            {
               A1508CFEIvaAlDia = AV54EmpIvaAlDia;
               n1508CFEIvaAlDia = false ;
            }
            else
            {
               A1508CFEIvaAlDia = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
               n1508CFEIvaAlDia = false ;
            }
            A1632CFEPagoCuentaTerceros = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros;
            n1632CFEPagoCuentaTerceros = false ;
            A1628CFECobranzaPropia = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia;
            n1628CFECobranzaPropia = false ;
            // Emitter data comes from the envelope item's Emisor and is trimmed. The e-mail below
            // is the only emitter field with a fallback.
            A39CFEEmiRazSocial = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc);
            A40CFEEmiNomComercial = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
            A41CFEEmiGiroEmis = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
            A42CFEEmiTelefone = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
            A243CFEEmiTelefone2 = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2);
            // The emitter e-mail is the envelope's trimmed value when it is present. Otherwise it
            // is the company's EmpSucEmlImpressao from AV52, which is itself empty when the
            // company row was not found.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor)) )
            {
               A43CFEEmiEmail = AV52EmpSucEmlImpressao;
            }
            else
            {
               A43CFEEmiEmail = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
            }
            A44CFEEmiNomSucursal = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
            A45CFEEmiDomFiscal = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal);
            A46CFEEmiCidade = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad);
            A47CFEEmiDepartamento = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento);
            A1188CFEEmiInfAdicional = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional);
            n1188CFEEmiInfAdicional = false ;
            // The exoneration flag is always copied. The norm is copied only when the flag is
            // exactly "S". AV55 is the same on every pass, so when the flag is not "S", A1503
            // keeps the "" set by initialize throughout.
            A1502CFEEmpContriExonerado = AV55EmpContriExonerado;
            n1502CFEEmpContriExonerado = false ;
            if ( StringUtil.StrCmp(AV55EmpContriExonerado, "S") == 0 )
            {
               A1503CFEEmpNormaExoneracion = AV56EmpNormaExoneracion;
               n1503CFEEmpNormaExoneracion = false ;
            }
            // The receiver code comes from pcfe179. The remaining receiver data comes from the
            // envelope item's Receptor, and its text fields are trimmed.
            A568CFERcpCodDorraVia = AV18CadRcpCodigo;
            A48CFERcpTipDoc = AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep;
            n48CFERcpTipDoc = false ;
            A990CFERcpTipDocDsc = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
            n990CFERcpTipDocDsc = false ;
            A49CFERcpCodPais = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
            n49CFERcpCodPais = false ;
            A50CFERcpNroDocumento = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
            n50CFERcpNroDocumento = false ;
            A51CFERcpRazSocial = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
            A52CFERcpEndereco = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
            A53CFERcpCidade = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
            A54CFERcpDepartamento = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
            // The postal code is an int and is copied as it is, unlike the surrounding trimmed
            // text fields.
            A55CFERcpCodPostal = AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp;
            A56CFERcpEmail = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
            A898CFERcpInfoAdicional = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
            n898CFERcpInfoAdicional = false ;
            A912CFERcpEndPais = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
            n912CFERcpEndPais = false ;
            A922CFERcpEndDstEntrega = StringUtil.Trim( AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
            n922CFERcpEndDstEntrega = false ;
            A976CFEEmlArchivos = AV57SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos;
            n976CFEEmlArchivos = false ;
            // Totals come from the envelope item's Totales. Currency and exchange rate come first,
            // then the amounts by IVA rate.
            A57CFETotTipMoeda = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
            A58CFETotTipCambio = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
            A73CFETotMntNaoFaturavel = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
            A74CFETotMntPagar = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
            // Totmntpagar is written into two columns, CFETotMntPagar and CFETotMntGrid, so both
            // start with the same amount.
            A1627CFETotMntGrid = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
            n1627CFETotMntGrid = false ;
            A67CFETotIVATaxBasica = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica;
            A69CFETotIVABasica = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica;
            A64CFETotMntIVABasica = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica;
            A66CFETotIVATaxMinima = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin;
            A68CFETotIVAMinima = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin;
            A63CFETotMntIVAMinima = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin;
            A65CFETotMntIVAOutra = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
            A70CFETotIVAOutra = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
            A59CFETotMntNaoGravado = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv;
            A1189CFETotMntCreditoFiscal = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
            n1189CFETotMntCreditoFiscal = false ;
            A61CFETotMntImpPercebido = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc;
            A60CFETotMntExportacao = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim;
            A71CFETotMntTotal = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal;
            A72CFETotMntTotRetido = AV57SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido;
            // The RUC comes from the input parameter, not from the envelope. The DGI branch code
            // comes from the envelope header Encabezado, which every CFE in the envelope shares.
            A446CFEEmpRuc = AV25EmpRuc;
            A447CFEEmpCodDGISucursal = AV38SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal;
            A452CFEIDEmissor = AV62CFEIDEmissor;
            // Fixed values for every new header: acknowledgment status 5, origin 3, web sync off,
            // one send attempt and "N" for the encryption flag. The change timestamp is the run
            // timestamp.
            A453CFEStatusAcuse = 5;
            A812CFEOrigem = 3;
            A998CFEWebSincronizar = false;
            A1065CFEFchHorCambiado = AV63DataHoraAgora;
            n1065CFEFchHorCambiado = false ;
            A1082CFETpoOperacion = AV57SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion;
            A1327CFEEnvIntentos = 1;
            n1327CFEEnvIntentos = false ;
            A1108CFEMndEncriptar = "N";
            n1108CFEMndEncriptar = false ;
            // Inserts the header through cursor 4. Each nullable column is passed as a pair of
            // null flag and value, and every flag was set to false above or still holds its
            // default of false, so all these columns are written as non-null. The argument order
            // must match what cursor 4 expects.
            pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, n854CFEImpresora, A854CFEImpresora, n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A480CFEProcessamento, A30CAESeq, n523FxaCodigo, A523FxaCodigo, A32CFEDatEmiss, A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A37CFEDtaVencimento, A38CFETipTranslado, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, 
            A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, A568CFERcpCodDorraVia, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais, A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, 
            A57CFETotTipMoeda, A58CFETotTipCambio, A59CFETotMntNaoGravado, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A63CFETotMntIVAMinima, A64CFETotMntIVABasica, A65CFETotMntIVAOutra, A66CFETotIVATaxMinima, A67CFETotIVATaxBasica, A68CFETotIVAMinima, A69CFETotIVABasica, A70CFETotIVAOutra, A71CFETotMntTotal, A72CFETotMntTotRetido, A73CFETotMntNaoFaturavel, A74CFETotMntPagar, A386CFEAdenda, A435CFEEfectivo, A436CFEPesoTotal, A437CFECambio, A452CFEIDEmissor, A453CFEStatusAcuse, A812CFEOrigem, n813CFECAEFxaApelido, A813CFECAEFxaApelido, n866CFEImpFormato, A866CFEImpFormato, n919CFEIdCompra, A919CFEIdCompra, 
            n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1082CFETpoOperacion, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n1147CFETpoNumeracion, A1147CFETpoNumeracion, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1190CFEInfAdicional, A1190CFEInfAdicional, n1176CFEIdCompraApodo, A1176CFEIdCompraApodo, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1362CFEUsrNome, A1362CFEUsrNome, n1376CFEAdendaImagen, A1376CFEAdendaImagen, 
            n1358CFEUsrCodigo, A1358CFEUsrCodigo, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado, n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, n1627CFETotMntGrid, A1627CFETotMntGrid, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, A1927CFEDatInclusao});
            // The cursor is closed before its status is read. The checks below use the status the
            // insert left behind.
            pr_default.close(4);
            // Tells the smart cache that TCFE001 has changed.
            pr_default.SmartCacheProvider.SetUpdated("TCFE001");
            // Status 1 counts as a failed insert: context.Gx_err becomes 1 and Gx_emsg the
            // GXM_noupdate message. Any other status clears both. The loop continues either way.
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE TCFE001Refer

            */
            A1EmpCodigo = AV24EmpCodigo;
            // The TCFE001Refer row uses the new document's keys with reference sequence 1 and
            // global indicator 0.
            A26CFEtipo = AV40CFETipoNovo;
            A27CFESerie = AV45CAESerie;
            A28CFENumero = AV44CAECFENumero;
            A122CFERefSeq = 1;
            A123CFERefIndGlobal = 0;
            // The reference points at the source document's original type, series and number, not
            // at the new keys, which links the copy back to its source.
            A124CFERefTipDoc = AV22CFETipo;
            A125CFERefSerie = AV21CFESerie;
            A126CFERefNro = AV20CFENumero;
            // The reference date is the source emission date from cursor 2, or DateTime.MinValue
            // when that read found no row.
            A128CFERefData = AV130CFEDatEmiss ;
            A127CFERefMotivo = "" ;
            // Only when pcfe187 answers "S" and the envelope document has a reference item are the
            // amount, currency and exchange rate copied, and they come from the first reference
            // item of the envelope document. Otherwise these fields keep their earlier values and
            // flags.
            if ( ( StringUtil.StrCmp(new pcfe187(context).executeUdp( ), "S") == 0 ) && ( AV57SDTEnvioCFE_CFE.gxTpr_Referencia.Count > 0 ) )
            {
               // Item(1) is the first reference, which matches the 1-based indexing of the outer
               // loop.
               A2380CFERefMonto = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV57SDTEnvioCFE_CFE.gxTpr_Referencia.Item(1)).gxTpr_Refmontoref;
               n2380CFERefMonto = false ;
               A2379CFERefTpoMoneda = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV57SDTEnvioCFE_CFE.gxTpr_Referencia.Item(1)).gxTpr_Reftpomonedaref;
               n2379CFERefTpoMoneda = false ;
               A2381CFERefTipCambio = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV57SDTEnvioCFE_CFE.gxTpr_Referencia.Item(1)).gxTpr_Reftipcambioref;
               n2381CFERefTipCambio = false ;
            }
            // When the condition above fails on the first pass, the amount, currency and exchange
            // rate go in as 0, "" and 0, with their null flags false.
            pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData, n2379CFERefTpoMoneda, A2379CFERefTpoMoneda, n2380CFERefMonto, A2380CFERefMonto, n2381CFERefTipCambio, A2381CFERefTipCambio});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            // S111 copies the source's child rows under the new keys. It runs after both inserts
            // because its insert subroutines overwrite the shared A* key fields. It reads by the
            // source keys, so every pass copies the same source rows.
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Advances to the next envelope item. The only paths that skip this are the two early
            // returns above.
            AV133GXV1 = (int)(AV133GXV1+1);
         }
         // After the loop, one SDTDIG002Saida item describes the source document: its keys, its
         // emission date from cursor 2, an empty reason and the selected flag set to true.
         AV69auxSDTDIG002Saida_item = new SdtSDTDIG002Saida_CFEsItem(context);
         AV69auxSDTDIG002Saida_item.gxTpr_Empcodigo = AV24EmpCodigo;
         AV69auxSDTDIG002Saida_item.gxTpr_Cfedatemiss = AV130CFEDatEmiss;
         AV69auxSDTDIG002Saida_item.gxTpr_Cfenumero = AV20CFENumero;
         AV69auxSDTDIG002Saida_item.gxTpr_Cfeserie = AV21CFESerie;
         AV69auxSDTDIG002Saida_item.gxTpr_Cfetipo = AV22CFETipo;
         AV69auxSDTDIG002Saida_item.gxTpr_Motivo = "";
         AV69auxSDTDIG002Saida_item.gxTpr_Selecionado = true;
         AV71auxSDTDIG002Saida.gxTpr_Cfes.Add(AV69auxSDTDIG002Saida_item, 0);
         // SDTDig001Saida describes the new document. When the envelope has several CFEs, it holds
         // only the series and number of the last pass.
         AV67SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV67SDTDig001Saida.gxTpr_Cfenumero = AV44CAECFENumero;
         AV67SDTDig001Saida.gxTpr_Cfeserie = AV45CAESerie;
         AV67SDTDig001Saida.gxTpr_Cfetipo = AV40CFETipoNovo;
         AV67SDTDig001Saida.gxTpr_Empcodigo = AV24EmpCodigo;
         AV67SDTDig001Saida.gxTpr_Empruc = AV25EmpRuc;
         // SDTDIG006Entrada wraps both structures, so the pair can be stored as a single XML
         // session value.
         AV68SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV68SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV67SDTDig001Saida;
         AV68SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV71auxSDTDIG002Saida;
         // pnuc292 produces the hash that is returned as aP6 and used as the suffix of every
         // session key below.
         this.GXt_char3 = AV46HashCFE;
         new pnuc292(context ).execute( out  this.GXt_char3) ;
         AV46HashCFE = this.GXt_char3;
         // The key names are built by plain concatenation. A hash "H1" gives "isDigitandoH1", with
         // no separator, and "ValidarNovoCFE_H1", "Digitacao_SDTDig001Saida_H1" and
         // "Digitacao_SDTDIG006Entrada_H1". The editing flag is set to "true", and the validation
         // entry is cleared to "".
         AV47sessionIsDigitando = "isDigitando" + AV46HashCFE;
         AV49WebSession.Set(AV47sessionIsDigitando, "true");
         AV48SessionValidarNovoCFE = "ValidarNovoCFE_" + AV46HashCFE;
         AV49WebSession.Set(AV48SessionValidarNovoCFE, "");
         AV70SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV46HashCFE;
         // Both structures are stored as XML text, so a reader has to deserialize them with the
         // same SDT types.
         AV49WebSession.Set(AV70SessionDig001Saida, AV67SDTDig001Saida.ToXml(false, true, "", ""));
         AV72SessionDIG006 = "Digitacao_SDTDIG006Entrada_" + AV46HashCFE;
         AV49WebSession.Set(AV72SessionDIG006, AV68SDTDIG006Entrada.ToXml(false, true, "", ""));
         // Normal end of the run. cleanup commits everything written in every pass, then closes
         // cursors and exits.
         this.cleanup();
      }

      /// <summary>
      /// Copies all child data of the source document to the new one. It does this only when cursor
      /// 6 finds the source row by the source keys, and it uses only the first match. The order is
      /// RetPerc rows, subtotals, discounts and surcharges, payment methods, then items with their
      /// sub-rows. If a step sets returnInSub, cursor 6 is closed and the flag goes back to
      /// ExecutePrivate.
      /// </summary>
      protected void S111( )
      {
         // Every subroutine clears returnInSub on entry, so a flag left by an earlier call cannot
         // end this one.
         returnInSub = false;
         // Cursor 6 only checks that the source row exists. The child cursors take the AV* source
         // keys as parameters, not the A* values read here.
         pr_default.execute(6, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A28CFENumero = P01JC8_A28CFENumero[0] ;
            A27CFESerie = P01JC8_A27CFESerie[0] ;
            A26CFEtipo = P01JC8_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC8_A1EmpCodigo[0] ;
            // S128 to S168 run in a fixed sequence, and after each one the flag is checked before
            // the next starts.
            S128 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            S138 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            S148 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            S158 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            S168 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads every RetPerc row of the source document through cursor 7, moving on with readNext,
      /// and passes each row to S179. A source with no such rows inserts nothing.
      /// </summary>
      protected void S128( )
      {
         returnInSub = false;
         pr_default.execute(7, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A28CFENumero = P01JC9_A28CFENumero[0] ;
            A27CFESerie = P01JC9_A27CFESerie[0] ;
            A26CFEtipo = P01JC9_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC9_A1EmpCodigo[0] ;
            A75RetPercSeq = P01JC9_A75RetPercSeq[0] ;
            A76RetPercCodigo = P01JC9_A76RetPercCodigo[0] ;
            A77RetPercVal = P01JC9_A77RetPercVal[0] ;
            // The row values are saved in AV* fields because S179 overwrites the shared A* fields,
            // including the key fields read here, before it inserts.
            AV78RetPercSeq = A75RetPercSeq ;
            AV79RetPercCodigo = A76RetPercCodigo ;
            AV80RetPercVal = A77RetPercVal ;
            S179 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            // readNext fetches the next source row and refills the A* fields that S179 changed.
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Reads every subtotal row of the source document through cursor 8 and passes each to S1810.
      /// The sequence, number, description, order and value go through AV82 to AV85 and AV81,
      /// because S1810 reuses the A* fields.
      /// </summary>
      protected void S138( )
      {
         returnInSub = false;
         pr_default.execute(8, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A28CFENumero = P01JC10_A28CFENumero[0] ;
            A27CFESerie = P01JC10_A27CFESerie[0] ;
            A26CFEtipo = P01JC10_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC10_A1EmpCodigo[0] ;
            A105CFESubTotSeq = P01JC10_A105CFESubTotSeq[0] ;
            A106CFESubTotNumero = P01JC10_A106CFESubTotNumero[0] ;
            A107CFESubTotDescricao = P01JC10_A107CFESubTotDescricao[0] ;
            A108CFESubTotOrdem = P01JC10_A108CFESubTotOrdem[0] ;
            A109CFESubTotValor = P01JC10_A109CFESubTotValor[0] ;
            AV82CFESubTotSeq = A105CFESubTotSeq ;
            AV83CFESubTotNumero = A106CFESubTotNumero ;
            AV84CFESubTotDescricao = A107CFESubTotDescricao ;
            AV85CFESubTotOrdem = A108CFESubTotOrdem ;
            AV81CFESubTotValor = A109CFESubTotValor ;
            S1810 ();
            if ( returnInSub )
            {
               pr_default.close(8);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(8);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads every discount or surcharge row of the source document through cursor 9 and passes
      /// each to S1911. All seven values are saved in AV86 to AV92 first, for the same shared-field
      /// reason as in S128.
      /// </summary>
      protected void S148( )
      {
         returnInSub = false;
         pr_default.execute(9, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A28CFENumero = P01JC11_A28CFENumero[0] ;
            A27CFESerie = P01JC11_A27CFESerie[0] ;
            A26CFEtipo = P01JC11_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC11_A1EmpCodigo[0] ;
            A110CFEDescAdiSeq = P01JC11_A110CFEDescAdiSeq[0] ;
            A111CFEDescAdiTipMovimento = P01JC11_A111CFEDescAdiTipMovimento[0] ;
            A112CFEDescAdiTipo = P01JC11_A112CFEDescAdiTipo[0] ;
            A113CFEDescAdiCodigo = P01JC11_A113CFEDescAdiCodigo[0] ;
            A114CFEDescAdiDescricao = P01JC11_A114CFEDescAdiDescricao[0] ;
            A115CFEDescAdiValor = P01JC11_A115CFEDescAdiValor[0] ;
            A116CFEDescAdiIndFaturacao = P01JC11_A116CFEDescAdiIndFaturacao[0] ;
            AV86CFEDescAdiSeq = A110CFEDescAdiSeq ;
            AV87CFEDescAdiTipMovimento = A111CFEDescAdiTipMovimento ;
            AV88CFEDescAdiTipo = A112CFEDescAdiTipo ;
            AV89CFEDescAdiCodigo = A113CFEDescAdiCodigo ;
            AV90CFEDescAdiDescricao = A114CFEDescAdiDescricao ;
            AV91CFEDescAdiValor = A115CFEDescAdiValor ;
            AV92CFEDescAdiIndFaturacao = A116CFEDescAdiIndFaturacao ;
            S1911 ();
            if ( returnInSub )
            {
               pr_default.close(9);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Reads every payment-method row of the source document through cursor 10 and passes each to
      /// S2012. The values go through AV93 to AV97.
      /// </summary>
      protected void S158( )
      {
         returnInSub = false;
         pr_default.execute(10, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A28CFENumero = P01JC12_A28CFENumero[0] ;
            A27CFESerie = P01JC12_A27CFESerie[0] ;
            A26CFEtipo = P01JC12_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC12_A1EmpCodigo[0] ;
            A117CFEMeioPagSeq = P01JC12_A117CFEMeioPagSeq[0] ;
            A118CFEMeioPagCodigo = P01JC12_A118CFEMeioPagCodigo[0] ;
            A119CFEMeioPagDescricao = P01JC12_A119CFEMeioPagDescricao[0] ;
            A120CFEMeioPagOrdem = P01JC12_A120CFEMeioPagOrdem[0] ;
            A121CFEMeioPagValor = P01JC12_A121CFEMeioPagValor[0] ;
            AV93CFEMeioPagSeq = A117CFEMeioPagSeq ;
            AV94CFEMeioPagCodigo = A118CFEMeioPagCodigo ;
            AV95CFEMeioPagDescricao = A119CFEMeioPagDescricao ;
            AV96CFEMeioPagOrdem = A120CFEMeioPagOrdem ;
            AV97CFEMeioPagValor = A121CFEMeioPagValor ;
            S2012 ();
            if ( returnInSub )
            {
               pr_default.close(10);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(10);
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Inserts one TCFE001RetPerc row under the new document's keys: AV24, AV40, AV45 and AV44.
      /// It uses the sequence, code and value saved by S128. The source sequence number is kept, so
      /// the copied rows keep their original numbering.
      /// </summary>
      protected void S179( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001RetPerc

         */
         A1EmpCodigo = AV24EmpCodigo;
         // The key fields change from the source values read in S128 to the new document's keys.
         // All of them must be set before cursor 11 runs.
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A75RetPercSeq = AV78RetPercSeq;
         A76RetPercCodigo = AV79RetPercCodigo;
         A77RetPercVal = AV80RetPercVal;
         // Inserts through cursor 11. The status handling that follows works as it does for the
         // header: status 1 sets Gx_err and the GXM_noupdate message, and the copy continues.
         pr_default.execute(11, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
         pr_default.close(11);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
         if ( (pr_default.getStatus(11) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001SubTot row under the new document's keys, using the subtotal values
      /// S138 saved. The source sequence and order are kept as they are.
      /// </summary>
      protected void S1810( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001SubTot

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A105CFESubTotSeq = AV82CFESubTotSeq;
         A106CFESubTotNumero = AV83CFESubTotNumero;
         A107CFESubTotDescricao = AV84CFESubTotDescricao;
         A108CFESubTotOrdem = AV85CFESubTotOrdem;
         A109CFESubTotValor = AV81CFESubTotValor;
         pr_default.execute(12, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
         pr_default.close(12);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
         if ( (pr_default.getStatus(12) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001DescAdi row under the new document's keys, using the seven values S148
      /// saved, with the source sequence kept.
      /// </summary>
      protected void S1911( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001DescAdi

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A110CFEDescAdiSeq = AV86CFEDescAdiSeq;
         A111CFEDescAdiTipMovimento = AV87CFEDescAdiTipMovimento;
         A112CFEDescAdiTipo = AV88CFEDescAdiTipo;
         A113CFEDescAdiCodigo = AV89CFEDescAdiCodigo;
         A114CFEDescAdiDescricao = AV90CFEDescAdiDescricao;
         A115CFEDescAdiValor = AV91CFEDescAdiValor;
         A116CFEDescAdiIndFaturacao = AV92CFEDescAdiIndFaturacao;
         pr_default.execute(13, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
         pr_default.close(13);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
         if ( (pr_default.getStatus(13) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001MeioPag row under the new document's keys, using the payment-method
      /// values S158 saved, with the source sequence and order kept.
      /// </summary>
      protected void S2012( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001MeioPag

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A117CFEMeioPagSeq = AV93CFEMeioPagSeq;
         A118CFEMeioPagCodigo = AV94CFEMeioPagCodigo;
         A119CFEMeioPagDescricao = AV95CFEMeioPagDescricao;
         A120CFEMeioPagOrdem = AV96CFEMeioPagOrdem;
         A121CFEMeioPagValor = AV97CFEMeioPagValor;
         pr_default.execute(14, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
         pr_default.close(14);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
         if ( (pr_default.getStatus(14) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001Itens row under the new document's keys for the item S168 is
      /// processing. The unit price, IMESI and NCM are written with their null flags false,
      /// whatever flags S168 read from the source.
      /// </summary>
      protected void S211( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001Itens

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         // AV66CFEIteSeq keeps the source item sequence. The child rows copied afterwards in S221
         // to S251 therefore use the same item number for their parent.
         A78CFEIteSeq = AV66CFEIteSeq ;
         A79CFEIteIndFaturacao = AV102CFEIteIndFaturacao ;
         A80CFEIteAgeResponsavel = AV101CFEIteAgeResponsavel ;
         A81CFEIteNome = AV103CFEIteNome ;
         A82CFEIteDescricao = AV104CFEIteDescricao ;
         A83CFEIteQuantidade = AV105CFEIteQuantidade ;
         A84CFEIteUniMedida = AV106CFEIteUniMedida ;
         A85CFEIteValUnitario = AV107CFEIteValUnitario ;
         n85CFEIteValUnitario = false ;
         A86CFEItePercDesconto = AV108CFEItePercDesconto ;
         A87CFEIteValDesconto = AV109CFEIteValDesconto ;
         A88CFEItePercAdicional = AV110CFEItePercAdicional ;
         A89CFEIteValAdicional = AV111CFEIteValAdicional ;
         A90CFEIteValItem = AV112CFEIteValItem ;
         A876CFEIteIMESI = AV113CFEIteIMESI ;
         n876CFEIteIMESI = false ;
         A1186CFEIteQtdDecimais = AV127CFEIteQtdDecimais ;
         A2011CFEIteNCM = AV128CFEIteNCM ;
         n2011CFEIteNCM = false ;
         // The item date is the run timestamp from pnuc140, not a date read from the source item.
         A1928CFEIteDatEmiss = AV63DataHoraAgora ;
         pr_default.execute(15, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss, n2011CFEIteNCM, A2011CFEIteNCM});
         pr_default.close(15);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
         if ( (pr_default.getStatus(15) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001ItensCodi row for the current item. The item key is AV66CFEIteSeq, and
      /// the code values are those saved by S2622.
      /// </summary>
      protected void S221( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001ItensCodi

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A78CFEIteSeq = AV66CFEIteSeq ;
         A91CFEIteCodSeq = AV98CFEIteCodSeq ;
         A92CFEIteCodTpoCodigo = AV99CFEIteCodTpoCodigo ;
         A93CFEIteCodCodigo = AV100CFEIteCodCodigo ;
         pr_default.execute(16, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
         pr_default.close(16);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
         if ( (pr_default.getStatus(16) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001ItensSubDesc row for the current item, using the sequence, type and
      /// value saved by S2722.
      /// </summary>
      protected void S231( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001ItensSubDesc

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A78CFEIteSeq = AV66CFEIteSeq ;
         A94CFEIteSubDescSeq = AV114CFEIteSubDescSeq ;
         A95CFEIteSubDescTipo = AV115CFEIteSubDescTipo ;
         A96CFEIteSubDescValor = AV116CFEIteSubDescValor ;
         pr_default.execute(17, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
         pr_default.close(17);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
         if ( (pr_default.getStatus(17) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001ItensSubAdic row for the current item, using the sequence, type and
      /// value saved by S2822.
      /// </summary>
      protected void S241( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001ItensSubAdic

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A78CFEIteSeq = AV66CFEIteSeq ;
         A97CFEIteSubAdiSeq = AV117CFEIteSubAdiSeq ;
         A98CFEIteSubAdiTipo = AV118CFEIteSubAdiTipo ;
         A99CFEIteSubAdiValor = AV119CFEIteSubAdiValor ;
         pr_default.execute(18, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
         pr_default.close(18);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
         if ( (pr_default.getStatus(18) == 1) )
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

      /// <summary>
      /// Inserts one TCFE001ItensItensRetPerc row for the current item, using the seven values
      /// saved by S2922.
      /// </summary>
      protected void S251( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE TCFE001ItensItensRetPerc

         */
         A1EmpCodigo = AV24EmpCodigo;
         A28CFENumero = AV44CAECFENumero;
         A26CFEtipo = AV40CFETipoNovo;
         A27CFESerie = AV45CAESerie;
         A78CFEIteSeq = AV66CFEIteSeq ;
         A100CFEIteRetPercSeq = AV120CFEIteRetPercSeq ;
         // A966 and A936 are written with their null flags false, whatever flags S2922 read from
         // the source row.
         A966CFEIteRetPerc = AV121CFEIteRetPerc ;
         n966CFEIteRetPerc = false ;
         A101CFEIteRetPercCodigo = AV122CFEIteRetPercCodigo ;
         A936CFEIteRetPercDescricao = AV123CFEIteRetPercDescricao ;
         n936CFEIteRetPercDescricao = false ;
         A102CFEIteRetPercTaxa = AV124CFEIteRetPercTaxa ;
         A103CFEIteRetPercValSujRetencao = AV125CFEIteRetPercValSujRetencao ;
         A104CFEIteRetPercValRetencao = AV126CFEIteRetPercValRetencao ;
         pr_default.execute(19, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc});
         pr_default.close(19);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
         if ( (pr_default.getStatus(19) == 1) )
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

      /// <summary>
      /// Copies every source item read by cursor 20, in read order. For each item the values go
      /// into AV* fields first. S211 then inserts the item, and S2622, S2722, S2822 and S2922 copy
      /// its codes, sub-discounts, sub-surcharges and RetPerc rows. AV66CFEIteSeq must be set
      /// before those calls, because the child cursors filter on it and the child inserts use it as
      /// the item key.
      /// </summary>
      protected void S168( )
      {
         returnInSub = false;
         // Cursor 20 stays open while cursors 15 to 19 and 21 to 24 run inside the loop. Each has
         // its own index, so they do not disturb its position.
         pr_default.execute(20, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero});
         while ( (pr_default.getStatus(20) != 101) )
         {
            A28CFENumero = P01JC22_A28CFENumero[0] ;
            A27CFESerie = P01JC22_A27CFESerie[0] ;
            A26CFEtipo = P01JC22_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC22_A1EmpCodigo[0] ;
            A78CFEIteSeq = P01JC22_A78CFEIteSeq[0] ;
            A79CFEIteIndFaturacao = P01JC22_A79CFEIteIndFaturacao[0] ;
            A80CFEIteAgeResponsavel = P01JC22_A80CFEIteAgeResponsavel[0] ;
            A81CFEIteNome = P01JC22_A81CFEIteNome[0] ;
            A82CFEIteDescricao = P01JC22_A82CFEIteDescricao[0] ;
            A83CFEIteQuantidade = P01JC22_A83CFEIteQuantidade[0] ;
            A84CFEIteUniMedida = P01JC22_A84CFEIteUniMedida[0] ;
            A85CFEIteValUnitario = P01JC22_A85CFEIteValUnitario[0] ;
            n85CFEIteValUnitario = P01JC22_n85CFEIteValUnitario[0] ;
            A86CFEItePercDesconto = P01JC22_A86CFEItePercDesconto[0] ;
            A87CFEIteValDesconto = P01JC22_A87CFEIteValDesconto[0] ;
            A88CFEItePercAdicional = P01JC22_A88CFEItePercAdicional[0] ;
            A89CFEIteValAdicional = P01JC22_A89CFEIteValAdicional[0] ;
            A90CFEIteValItem = P01JC22_A90CFEIteValItem[0] ;
            A876CFEIteIMESI = P01JC22_A876CFEIteIMESI[0] ;
            n876CFEIteIMESI = P01JC22_n876CFEIteIMESI[0] ;
            A1186CFEIteQtdDecimais = P01JC22_A1186CFEIteQtdDecimais[0] ;
            A2011CFEIteNCM = P01JC22_A2011CFEIteNCM[0] ;
            n2011CFEIteNCM = P01JC22_n2011CFEIteNCM[0] ;
            // The OV field keeps the previous item's responsible-agent value before it is
            // replaced.
            OV101CFEIteAgeResponsavel = AV101CFEIteAgeResponsavel;
            // Every item column is copied into an AV* field because S211 reassigns the A* fields
            // from these copies and replaces the key fields with the new document's keys.
            AV66CFEIteSeq = A78CFEIteSeq ;
            AV102CFEIteIndFaturacao = A79CFEIteIndFaturacao ;
            AV101CFEIteAgeResponsavel = A80CFEIteAgeResponsavel ;
            AV103CFEIteNome = A81CFEIteNome ;
            AV104CFEIteDescricao = A82CFEIteDescricao ;
            AV105CFEIteQuantidade = A83CFEIteQuantidade ;
            AV106CFEIteUniMedida = A84CFEIteUniMedida ;
            AV107CFEIteValUnitario = A85CFEIteValUnitario ;
            AV108CFEItePercDesconto = A86CFEItePercDesconto ;
            AV109CFEIteValDesconto = A87CFEIteValDesconto ;
            AV110CFEItePercAdicional = A88CFEItePercAdicional ;
            AV111CFEIteValAdicional = A89CFEIteValAdicional ;
            AV112CFEIteValItem = A90CFEIteValItem ;
            AV113CFEIteIMESI = A876CFEIteIMESI ;
            AV127CFEIteQtdDecimais = A1186CFEIteQtdDecimais ;
            AV128CFEIteNCM = A2011CFEIteNCM ;
            // The item is inserted first. All four child copies that follow use the same
            // AV66CFEIteSeq as their item key.
            S211 ();
            if ( returnInSub )
            {
               pr_default.close(20);
               returnInSub = true;
               if (true) return;
            }
            S2622 ();
            if ( returnInSub )
            {
               pr_default.close(20);
               returnInSub = true;
               if (true) return;
            }
            S2722 ();
            if ( returnInSub )
            {
               pr_default.close(20);
               returnInSub = true;
               if (true) return;
            }
            S2822 ();
            if ( returnInSub )
            {
               pr_default.close(20);
               returnInSub = true;
               if (true) return;
            }
            S2922 ();
            if ( returnInSub )
            {
               pr_default.close(20);
               returnInSub = true;
               if (true) return;
            }
            // readNext moves cursor 20 to the next source item, after all child rows of the
            // current item have been copied.
            pr_default.readNext(20);
         }
         pr_default.close(20);
      }

      /// <summary>
      /// Reads the code rows of the current source item and inserts each one through S221. The rows
      /// are selected by the source keys plus AV66CFEIteSeq.
      /// </summary>
      protected void S2622( )
      {
         returnInSub = false;
         // The item sequence comes from AV66CFEIteSeq, not from A78, because S211 has already
         // overwritten the A* fields.
         pr_default.execute(21, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero, AV66CFEIteSeq});
         while ( (pr_default.getStatus(21) != 101) )
         {
            A78CFEIteSeq = P01JC23_A78CFEIteSeq[0] ;
            A28CFENumero = P01JC23_A28CFENumero[0] ;
            A27CFESerie = P01JC23_A27CFESerie[0] ;
            A26CFEtipo = P01JC23_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC23_A1EmpCodigo[0] ;
            A91CFEIteCodSeq = P01JC23_A91CFEIteCodSeq[0] ;
            A92CFEIteCodTpoCodigo = P01JC23_A92CFEIteCodTpoCodigo[0] ;
            A93CFEIteCodCodigo = P01JC23_A93CFEIteCodCodigo[0] ;
            AV98CFEIteCodSeq = A91CFEIteCodSeq ;
            AV99CFEIteCodTpoCodigo = A92CFEIteCodTpoCodigo ;
            AV100CFEIteCodCodigo = A93CFEIteCodCodigo ;
            S221 ();
            if ( returnInSub )
            {
               pr_default.close(21);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(21);
         }
         pr_default.close(21);
      }

      /// <summary>
      /// Reads the sub-discount rows of the current source item by the source keys and
      /// AV66CFEIteSeq, and inserts each one through S231.
      /// </summary>
      protected void S2722( )
      {
         returnInSub = false;
         pr_default.execute(22, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero, AV66CFEIteSeq});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A78CFEIteSeq = P01JC24_A78CFEIteSeq[0] ;
            A28CFENumero = P01JC24_A28CFENumero[0] ;
            A27CFESerie = P01JC24_A27CFESerie[0] ;
            A26CFEtipo = P01JC24_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC24_A1EmpCodigo[0] ;
            A94CFEIteSubDescSeq = P01JC24_A94CFEIteSubDescSeq[0] ;
            A95CFEIteSubDescTipo = P01JC24_A95CFEIteSubDescTipo[0] ;
            A96CFEIteSubDescValor = P01JC24_A96CFEIteSubDescValor[0] ;
            AV114CFEIteSubDescSeq = A94CFEIteSubDescSeq ;
            AV115CFEIteSubDescTipo = A95CFEIteSubDescTipo ;
            AV116CFEIteSubDescValor = A96CFEIteSubDescValor ;
            S231 ();
            if ( returnInSub )
            {
               pr_default.close(22);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(22);
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Reads the sub-surcharge rows of the current source item by the source keys and
      /// AV66CFEIteSeq, and inserts each one through S241.
      /// </summary>
      protected void S2822( )
      {
         returnInSub = false;
         pr_default.execute(23, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero, AV66CFEIteSeq});
         while ( (pr_default.getStatus(23) != 101) )
         {
            A78CFEIteSeq = P01JC25_A78CFEIteSeq[0] ;
            A28CFENumero = P01JC25_A28CFENumero[0] ;
            A27CFESerie = P01JC25_A27CFESerie[0] ;
            A26CFEtipo = P01JC25_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC25_A1EmpCodigo[0] ;
            A97CFEIteSubAdiSeq = P01JC25_A97CFEIteSubAdiSeq[0] ;
            A98CFEIteSubAdiTipo = P01JC25_A98CFEIteSubAdiTipo[0] ;
            A99CFEIteSubAdiValor = P01JC25_A99CFEIteSubAdiValor[0] ;
            AV117CFEIteSubAdiSeq = A97CFEIteSubAdiSeq ;
            AV118CFEIteSubAdiTipo = A98CFEIteSubAdiTipo ;
            AV119CFEIteSubAdiValor = A99CFEIteSubAdiValor ;
            S241 ();
            if ( returnInSub )
            {
               pr_default.close(23);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(23);
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Reads the RetPerc rows of the current source item by the source keys and AV66CFEIteSeq,
      /// and inserts each one through S251. The null flags it reads are not passed on to the
      /// insert.
      /// </summary>
      protected void S2922( )
      {
         returnInSub = false;
         pr_default.execute(24, new Object[] {AV24EmpCodigo, AV22CFETipo, AV21CFESerie, AV20CFENumero, AV66CFEIteSeq});
         while ( (pr_default.getStatus(24) != 101) )
         {
            A78CFEIteSeq = P01JC26_A78CFEIteSeq[0] ;
            A28CFENumero = P01JC26_A28CFENumero[0] ;
            A27CFESerie = P01JC26_A27CFESerie[0] ;
            A26CFEtipo = P01JC26_A26CFEtipo[0] ;
            A1EmpCodigo = P01JC26_A1EmpCodigo[0] ;
            A100CFEIteRetPercSeq = P01JC26_A100CFEIteRetPercSeq[0] ;
            A966CFEIteRetPerc = P01JC26_A966CFEIteRetPerc[0] ;
            n966CFEIteRetPerc = P01JC26_n966CFEIteRetPerc[0] ;
            A101CFEIteRetPercCodigo = P01JC26_A101CFEIteRetPercCodigo[0] ;
            A936CFEIteRetPercDescricao = P01JC26_A936CFEIteRetPercDescricao[0] ;
            n936CFEIteRetPercDescricao = P01JC26_n936CFEIteRetPercDescricao[0] ;
            A102CFEIteRetPercTaxa = P01JC26_A102CFEIteRetPercTaxa[0] ;
            A103CFEIteRetPercValSujRetencao = P01JC26_A103CFEIteRetPercValSujRetencao[0] ;
            A104CFEIteRetPercValRetencao = P01JC26_A104CFEIteRetPercValRetencao[0] ;
            AV120CFEIteRetPercSeq = A100CFEIteRetPercSeq ;
            AV121CFEIteRetPerc = A966CFEIteRetPerc ;
            AV122CFEIteRetPercCodigo = A101CFEIteRetPercCodigo ;
            AV123CFEIteRetPercDescricao = A936CFEIteRetPercDescricao ;
            AV124CFEIteRetPercTaxa = A102CFEIteRetPercTaxa ;
            AV125CFEIteRetPercValSujRetencao = A103CFEIteRetPercValSujRetencao ;
            AV126CFEIteRetPercValRetencao = A104CFEIteRetPercValRetencao ;
            S251 ();
            if ( returnInSub )
            {
               pr_default.close(24);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(24);
         }
         pr_default.close(24);
      }

      /// <summary>
      /// Shared by the normal end and the 958 error path, so both commit what has been written.
      /// Connections are closed only when this instance created its own context. Otherwise they
      /// stay with the caller.
      /// </summary>
      public override void cleanup( )
      {
         // Commits the data stores under the name "pnuc725", including every row inserted in
         // earlier passes.
         context.CommitDataStores("pnuc725",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates every buffer, SDT object and default that the run needs, and ends by building
      /// pr_default. It must run before ExecutePrivate. The one-element P01JC* arrays are fetch
      /// buffers: each fetched row is written into element 0, which is why the reads use [0].
      /// </summary>
      public override void initialize( )
      {
         AV46HashCFE = "" ;
         AV27ErrorDsc = "" ;
         AV45CAESerie = "" ;
         AV43CAETipoCAEEspecial = "" ;
         AV63DataHoraAgora = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV64VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV59CFEUsrNome = "" ;
         AV38SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         P01JC2_A156EmpRuc = new string[] {""} ;
         P01JC2_A1EmpCodigo = new long[1] ;
         P01JC2_A840EmpImpTipo = new short[1] ;
         P01JC2_n840EmpImpTipo = new bool[] {false} ;
         P01JC2_A1199EmpEmiInfAdicional = new string[] {""} ;
         P01JC2_n1199EmpEmiInfAdicional = new bool[] {false} ;
         P01JC2_A1269EmpSucEmlImpressao = new string[] {""} ;
         P01JC2_n1269EmpSucEmlImpressao = new bool[] {false} ;
         P01JC2_A864EmpBase64PDF = new string[] {""} ;
         P01JC2_n864EmpBase64PDF = new bool[] {false} ;
         P01JC2_A1507EmpIvaAlDia = new string[] {""} ;
         P01JC2_n1507EmpIvaAlDia = new bool[] {false} ;
         A156EmpRuc = "" ;
         A1199EmpEmiInfAdicional = "" ;
         A1269EmpSucEmlImpressao = "" ;
         A864EmpBase64PDF = "" ;
         A1507EmpIvaAlDia = "" ;
         OV53EmpBase64PDF = "" ;
         // Defaults that remain when no company row is found: "N" for the PDF flag and "S" for the
         // IVA fallback written into new headers.
         AV53EmpBase64PDF = "N" ;
         OV54EmpIvaAlDia = "" ;
         AV54EmpIvaAlDia = "S" ;
         AV51EmpEmiInfAdicional = "";
         AV52EmpSucEmlImpressao = "";
         P01JC3_A156EmpRuc = new string[] {""} ;
         P01JC3_A1500EmpContriExonerado = new string[] {""} ;
         P01JC3_n1500EmpContriExonerado = new bool[] {false} ;
         P01JC3_A1501EmpNormaExoneracion = new string[] {""} ;
         P01JC3_n1501EmpNormaExoneracion = new bool[] {false} ;
         A1500EmpContriExonerado = "" ;
         A1501EmpNormaExoneracion = "" ;
         OV55EmpContriExonerado = "" ;
         // The default exoneration flag is "N", so a norm is copied only when the RUC row says
         // "S".
         AV55EmpContriExonerado = "N" ;
         AV56EmpNormaExoneracion = "";
         AV57SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         P01JC4_A28CFENumero = new int[1] ;
         P01JC4_A27CFESerie = new string[] {""} ;
         P01JC4_A26CFEtipo = new short[1] ;
         P01JC4_A1EmpCodigo = new long[1] ;
         P01JC4_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         A27CFESerie = "" ;
         A32CFEDatEmiss = DateTime.MinValue;
         AV130CFEDatEmiss = DateTime.MinValue;
         P01JC5_A30CAESeq = new long[1] ;
         P01JC5_A1692CAETipoCAEEspecial = new short[1] ;
         P01JC5_n1692CAETipoCAEEspecial = new bool[] {false} ;
         // The session comes from the context. With the context constructor this is the caller's
         // session, and the "CAEEspecial" and hash-keyed entries are written to it.
         AV49WebSession = context.GetSession();
         OV61CFESecretoProfesional = "" ;
         // The professional-secret value starts as "0" until pcfe145 replaces it on the first
         // pass.
         AV61CFESecretoProfesional = "0" ;
         A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
         A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
         A33CFEPerDesde = DateTime.MinValue;
         A34CFEPerHasta = DateTime.MinValue;
         A37CFEDtaVencimento = DateTime.MinValue;
         A386CFEAdenda = "" ;
         A1376CFEAdendaImagen = "" ;
         A813CFECAEFxaApelido = "" ;
         A919CFEIdCompra = "" ;
         A1176CFEIdCompraApodo = "" ;
         A953CFEExpClaVenta = "" ;
         A855CFEImp = "" ;
         A854CFEImpresora = "" ;
         A1190CFEInfAdicional = "" ;
         A1362CFEUsrNome = "" ;
         A1504CFESecretoProfesional = "" ;
         A1508CFEIvaAlDia = "" ;
         A39CFEEmiRazSocial = "" ;
         A40CFEEmiNomComercial = "" ;
         A41CFEEmiGiroEmis = "" ;
         A42CFEEmiTelefone = "" ;
         A243CFEEmiTelefone2 = "" ;
         A43CFEEmiEmail = "" ;
         A44CFEEmiNomSucursal = "" ;
         A45CFEEmiDomFiscal = "" ;
         A46CFEEmiCidade = "" ;
         A47CFEEmiDepartamento = "" ;
         A1188CFEEmiInfAdicional = "" ;
         A1502CFEEmpContriExonerado = "" ;
         A1503CFEEmpNormaExoneracion = "" ;
         A990CFERcpTipDocDsc = "" ;
         A49CFERcpCodPais = "" ;
         A50CFERcpNroDocumento = "" ;
         A51CFERcpRazSocial = "" ;
         A52CFERcpEndereco = "" ;
         A53CFERcpCidade = "" ;
         A54CFERcpDepartamento = "" ;
         A56CFERcpEmail = "" ;
         A898CFERcpInfoAdicional = "" ;
         A912CFERcpEndPais = "" ;
         A922CFERcpEndDstEntrega = "" ;
         A57CFETotTipMoeda = "" ;
         A446CFEEmpRuc = "" ;
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1108CFEMndEncriptar = "" ;
         Gx_emsg = "" ;
         A125CFERefSerie = "" ;
         A128CFERefData = DateTime.MinValue;
         A127CFERefMotivo = "" ;
         A2379CFERefTpoMoneda = "" ;
         AV69auxSDTDIG002Saida_item = new SdtSDTDIG002Saida_CFEsItem(context);
         AV71auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
         AV67SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV68SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         GXt_char3 = "" ;
         AV47sessionIsDigitando = "" ;
         AV48SessionValidarNovoCFE = "" ;
         AV70SessionDig001Saida = "" ;
         AV72SessionDIG006 = "" ;
         P01JC8_A28CFENumero = new int[1] ;
         P01JC8_A27CFESerie = new string[] {""} ;
         P01JC8_A26CFEtipo = new short[1] ;
         P01JC8_A1EmpCodigo = new long[1] ;
         P01JC9_A28CFENumero = new int[1] ;
         P01JC9_A27CFESerie = new string[] {""} ;
         P01JC9_A26CFEtipo = new short[1] ;
         P01JC9_A1EmpCodigo = new long[1] ;
         P01JC9_A75RetPercSeq = new short[1] ;
         P01JC9_A76RetPercCodigo = new string[] {""} ;
         P01JC9_A77RetPercVal = new decimal[1] ;
         A76RetPercCodigo = "" ;
         AV79RetPercCodigo = "" ;
         P01JC10_A28CFENumero = new int[1] ;
         P01JC10_A27CFESerie = new string[] {""} ;
         P01JC10_A26CFEtipo = new short[1] ;
         P01JC10_A1EmpCodigo = new long[1] ;
         P01JC10_A105CFESubTotSeq = new short[1] ;
         P01JC10_A106CFESubTotNumero = new short[1] ;
         P01JC10_A107CFESubTotDescricao = new string[] {""} ;
         P01JC10_A108CFESubTotOrdem = new short[1] ;
         P01JC10_A109CFESubTotValor = new decimal[1] ;
         A107CFESubTotDescricao = "" ;
         AV84CFESubTotDescricao = "" ;
         P01JC11_A28CFENumero = new int[1] ;
         P01JC11_A27CFESerie = new string[] {""} ;
         P01JC11_A26CFEtipo = new short[1] ;
         P01JC11_A1EmpCodigo = new long[1] ;
         P01JC11_A110CFEDescAdiSeq = new short[1] ;
         P01JC11_A111CFEDescAdiTipMovimento = new string[] {""} ;
         P01JC11_A112CFEDescAdiTipo = new short[1] ;
         P01JC11_A113CFEDescAdiCodigo = new short[1] ;
         P01JC11_A114CFEDescAdiDescricao = new string[] {""} ;
         P01JC11_A115CFEDescAdiValor = new decimal[1] ;
         P01JC11_A116CFEDescAdiIndFaturacao = new short[1] ;
         A111CFEDescAdiTipMovimento = "" ;
         A114CFEDescAdiDescricao = "" ;
         AV87CFEDescAdiTipMovimento = "" ;
         AV90CFEDescAdiDescricao = "" ;
         P01JC12_A28CFENumero = new int[1] ;
         P01JC12_A27CFESerie = new string[] {""} ;
         P01JC12_A26CFEtipo = new short[1] ;
         P01JC12_A1EmpCodigo = new long[1] ;
         P01JC12_A117CFEMeioPagSeq = new short[1] ;
         P01JC12_A118CFEMeioPagCodigo = new short[1] ;
         P01JC12_A119CFEMeioPagDescricao = new string[] {""} ;
         P01JC12_A120CFEMeioPagOrdem = new short[1] ;
         P01JC12_A121CFEMeioPagValor = new decimal[1] ;
         A119CFEMeioPagDescricao = "" ;
         AV95CFEMeioPagDescricao = "" ;
         A80CFEIteAgeResponsavel = "" ;
         // The item responsible-agent value starts as "0" until S168 copies the first source item.
         AV101CFEIteAgeResponsavel = "0" ;
         A81CFEIteNome = "" ;
         AV103CFEIteNome = "" ;
         A82CFEIteDescricao = "" ;
         AV104CFEIteDescricao = "" ;
         A84CFEIteUniMedida = "" ;
         AV106CFEIteUniMedida = "" ;
         A2011CFEIteNCM = "" ;
         AV128CFEIteNCM = "" ;
         A1928CFEIteDatEmiss = (DateTime)(DateTime.MinValue);
         A92CFEIteCodTpoCodigo = "" ;
         AV99CFEIteCodTpoCodigo = "" ;
         A93CFEIteCodCodigo = "" ;
         AV100CFEIteCodCodigo = "" ;
         A966CFEIteRetPerc = "" ;
         AV121CFEIteRetPerc = "" ;
         A101CFEIteRetPercCodigo = "" ;
         AV122CFEIteRetPercCodigo = "" ;
         A936CFEIteRetPercDescricao = "" ;
         AV123CFEIteRetPercDescricao = "" ;
         P01JC22_A28CFENumero = new int[1] ;
         P01JC22_A27CFESerie = new string[] {""} ;
         P01JC22_A26CFEtipo = new short[1] ;
         P01JC22_A1EmpCodigo = new long[1] ;
         P01JC22_A78CFEIteSeq = new short[1] ;
         P01JC22_A79CFEIteIndFaturacao = new short[1] ;
         P01JC22_A80CFEIteAgeResponsavel = new string[] {""} ;
         P01JC22_A81CFEIteNome = new string[] {""} ;
         P01JC22_A82CFEIteDescricao = new string[] {""} ;
         P01JC22_A83CFEIteQuantidade = new decimal[1] ;
         P01JC22_A84CFEIteUniMedida = new string[] {""} ;
         P01JC22_A85CFEIteValUnitario = new decimal[1] ;
         P01JC22_n85CFEIteValUnitario = new bool[] {false} ;
         P01JC22_A86CFEItePercDesconto = new decimal[1] ;
         P01JC22_A87CFEIteValDesconto = new decimal[1] ;
         P01JC22_A88CFEItePercAdicional = new decimal[1] ;
         P01JC22_A89CFEIteValAdicional = new decimal[1] ;
         P01JC22_A90CFEIteValItem = new decimal[1] ;
         P01JC22_A876CFEIteIMESI = new decimal[1] ;
         P01JC22_n876CFEIteIMESI = new bool[] {false} ;
         P01JC22_A1186CFEIteQtdDecimais = new short[1] ;
         P01JC22_A2011CFEIteNCM = new string[] {""} ;
         P01JC22_n2011CFEIteNCM = new bool[] {false} ;
         OV101CFEIteAgeResponsavel = "" ;
         P01JC23_A78CFEIteSeq = new short[1] ;
         P01JC23_A28CFENumero = new int[1] ;
         P01JC23_A27CFESerie = new string[] {""} ;
         P01JC23_A26CFEtipo = new short[1] ;
         P01JC23_A1EmpCodigo = new long[1] ;
         P01JC23_A91CFEIteCodSeq = new short[1] ;
         P01JC23_A92CFEIteCodTpoCodigo = new string[] {""} ;
         P01JC23_A93CFEIteCodCodigo = new string[] {""} ;
         P01JC24_A78CFEIteSeq = new short[1] ;
         P01JC24_A28CFENumero = new int[1] ;
         P01JC24_A27CFESerie = new string[] {""} ;
         P01JC24_A26CFEtipo = new short[1] ;
         P01JC24_A1EmpCodigo = new long[1] ;
         P01JC24_A94CFEIteSubDescSeq = new short[1] ;
         P01JC24_A95CFEIteSubDescTipo = new short[1] ;
         P01JC24_A96CFEIteSubDescValor = new decimal[1] ;
         P01JC25_A78CFEIteSeq = new short[1] ;
         P01JC25_A28CFENumero = new int[1] ;
         P01JC25_A27CFESerie = new string[] {""} ;
         P01JC25_A26CFEtipo = new short[1] ;
         P01JC25_A1EmpCodigo = new long[1] ;
         P01JC25_A97CFEIteSubAdiSeq = new short[1] ;
         P01JC25_A98CFEIteSubAdiTipo = new short[1] ;
         P01JC25_A99CFEIteSubAdiValor = new decimal[1] ;
         P01JC26_A78CFEIteSeq = new short[1] ;
         P01JC26_A28CFENumero = new int[1] ;
         P01JC26_A27CFESerie = new string[] {""} ;
         P01JC26_A26CFEtipo = new short[1] ;
         P01JC26_A1EmpCodigo = new long[1] ;
         P01JC26_A100CFEIteRetPercSeq = new short[1] ;
         P01JC26_A966CFEIteRetPerc = new string[] {""} ;
         P01JC26_n966CFEIteRetPerc = new bool[] {false} ;
         P01JC26_A101CFEIteRetPercCodigo = new string[] {""} ;
         P01JC26_A936CFEIteRetPercDescricao = new string[] {""} ;
         P01JC26_n936CFEIteRetPercDescricao = new bool[] {false} ;
         P01JC26_A102CFEIteRetPercTaxa = new decimal[1] ;
         P01JC26_A103CFEIteRetPercValSujRetencao = new decimal[1] ;
         P01JC26_A104CFEIteRetPercValRetencao = new decimal[1] ;
         // Connects the cursor definitions of apnuc725__default to their buffers. The position in
         // the outer array is the cursor index used in execute, 0 to 24. Read cursors get their
         // buffer arrays in column order. Insert cursors 4, 5 and 11 to 19 get empty arrays
         // because they return no columns. Moving an entry breaks the link between an index and
         // its cursor.
         pr_default = new DataStoreProvider(context, new apnuc725__default(),
            new Object[][] {
                new Object[] {
               P01JC2_A156EmpRuc, P01JC2_A1EmpCodigo, P01JC2_A840EmpImpTipo, P01JC2_n840EmpImpTipo, P01JC2_A1199EmpEmiInfAdicional, P01JC2_n1199EmpEmiInfAdicional, P01JC2_A1269EmpSucEmlImpressao, P01JC2_n1269EmpSucEmlImpressao, P01JC2_A864EmpBase64PDF, P01JC2_n864EmpBase64PDF,
               P01JC2_A1507EmpIvaAlDia, P01JC2_n1507EmpIvaAlDia
               }
               , new Object[] {
               P01JC3_A156EmpRuc, P01JC3_A1500EmpContriExonerado, P01JC3_n1500EmpContriExonerado, P01JC3_A1501EmpNormaExoneracion, P01JC3_n1501EmpNormaExoneracion
               }
               , new Object[] {
               P01JC4_A28CFENumero, P01JC4_A27CFESerie, P01JC4_A26CFEtipo, P01JC4_A1EmpCodigo, P01JC4_A32CFEDatEmiss
               }
               , new Object[] {
               P01JC5_A30CAESeq, P01JC5_A1692CAETipoCAEEspecial, P01JC5_n1692CAETipoCAEEspecial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01JC8_A28CFENumero, P01JC8_A27CFESerie, P01JC8_A26CFEtipo, P01JC8_A1EmpCodigo
               }
               , new Object[] {
               P01JC9_A28CFENumero, P01JC9_A27CFESerie, P01JC9_A26CFEtipo, P01JC9_A1EmpCodigo, P01JC9_A75RetPercSeq, P01JC9_A76RetPercCodigo, P01JC9_A77RetPercVal
               }
               , new Object[] {
               P01JC10_A28CFENumero, P01JC10_A27CFESerie, P01JC10_A26CFEtipo, P01JC10_A1EmpCodigo, P01JC10_A105CFESubTotSeq, P01JC10_A106CFESubTotNumero, P01JC10_A107CFESubTotDescricao, P01JC10_A108CFESubTotOrdem, P01JC10_A109CFESubTotValor
               }
               , new Object[] {
               P01JC11_A28CFENumero, P01JC11_A27CFESerie, P01JC11_A26CFEtipo, P01JC11_A1EmpCodigo, P01JC11_A110CFEDescAdiSeq, P01JC11_A111CFEDescAdiTipMovimento, P01JC11_A112CFEDescAdiTipo, P01JC11_A113CFEDescAdiCodigo, P01JC11_A114CFEDescAdiDescricao, P01JC11_A115CFEDescAdiValor,
               P01JC11_A116CFEDescAdiIndFaturacao
               }
               , new Object[] {
               P01JC12_A28CFENumero, P01JC12_A27CFESerie, P01JC12_A26CFEtipo, P01JC12_A1EmpCodigo, P01JC12_A117CFEMeioPagSeq, P01JC12_A118CFEMeioPagCodigo, P01JC12_A119CFEMeioPagDescricao, P01JC12_A120CFEMeioPagOrdem, P01JC12_A121CFEMeioPagValor
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01JC22_A28CFENumero, P01JC22_A27CFESerie, P01JC22_A26CFEtipo, P01JC22_A1EmpCodigo, P01JC22_A78CFEIteSeq, P01JC22_A79CFEIteIndFaturacao, P01JC22_A80CFEIteAgeResponsavel, P01JC22_A81CFEIteNome, P01JC22_A82CFEIteDescricao, P01JC22_A83CFEIteQuantidade,
               P01JC22_A84CFEIteUniMedida, P01JC22_A85CFEIteValUnitario, P01JC22_n85CFEIteValUnitario, P01JC22_A86CFEItePercDesconto, P01JC22_A87CFEIteValDesconto, P01JC22_A88CFEItePercAdicional, P01JC22_A89CFEIteValAdicional, P01JC22_A90CFEIteValItem, P01JC22_A876CFEIteIMESI, P01JC22_n876CFEIteIMESI,
               P01JC22_A1186CFEIteQtdDecimais, P01JC22_A2011CFEIteNCM, P01JC22_n2011CFEIteNCM
               }
               , new Object[] {
               P01JC23_A78CFEIteSeq, P01JC23_A28CFENumero, P01JC23_A27CFESerie, P01JC23_A26CFEtipo, P01JC23_A1EmpCodigo, P01JC23_A91CFEIteCodSeq, P01JC23_A92CFEIteCodTpoCodigo, P01JC23_A93CFEIteCodCodigo
               }
               , new Object[] {
               P01JC24_A78CFEIteSeq, P01JC24_A28CFENumero, P01JC24_A27CFESerie, P01JC24_A26CFEtipo, P01JC24_A1EmpCodigo, P01JC24_A94CFEIteSubDescSeq, P01JC24_A95CFEIteSubDescTipo, P01JC24_A96CFEIteSubDescValor
               }
               , new Object[] {
               P01JC25_A78CFEIteSeq, P01JC25_A28CFENumero, P01JC25_A27CFESerie, P01JC25_A26CFEtipo, P01JC25_A1EmpCodigo, P01JC25_A97CFEIteSubAdiSeq, P01JC25_A98CFEIteSubAdiTipo, P01JC25_A99CFEIteSubAdiValor
               }
               , new Object[] {
               P01JC26_A78CFEIteSeq, P01JC26_A28CFENumero, P01JC26_A27CFESerie, P01JC26_A26CFEtipo, P01JC26_A1EmpCodigo, P01JC26_A100CFEIteRetPercSeq, P01JC26_A966CFEIteRetPerc, P01JC26_n966CFEIteRetPerc, P01JC26_A101CFEIteRetPercCodigo, P01JC26_A936CFEIteRetPercDescricao,
               P01JC26_n936CFEIteRetPercDescricao, P01JC26_A102CFEIteRetPercTaxa, P01JC26_A103CFEIteRetPercValSujRetencao, P01JC26_A104CFEIteRetPercValRetencao
               }
            }
         );
      }

      /// <summary>
      /// Source document type from the input. With AV21, AV20 and AV24 it keys every read of the
      /// source, and it is written as the reference type.
      /// </summary>
      private short AV22CFETipo ;
      /// <summary>
      /// Type of the new document. It is passed to pcae001 and used as the type key of every
      /// inserted row.
      /// </summary>
      private short AV40CFETipoNovo ;
      /// <summary>
      /// Error code output. It is set only on the failed-allocation path, and insert failures do
      /// not change it.
      /// </summary>
      private short AV26ErrorCode ;
      private short A840EmpImpTipo ;
      private short AV50EmpImpTipo ;
      /// <summary>
      /// The A* fields mirror table columns and are shared by reads and writes. Cursor reads fill
      /// them, and the insert subroutines reload them from AV* values and the new keys.
      /// </summary>
      private short A26CFEtipo ;
      private short A1692CAETipoCAEEspecial ;
      private short A29CFEStatus ;
      private short A1147CFETpoNumeracion ;
      private short A480CFEProcessamento ;
      private short A35CFEMntBruto ;
      private short A38CFETipTranslado ;
      private short A866CFEImpFormato ;
      private short A954CFEExpModVenta ;
      private short A955CFEExpViaTransporte ;
      private short A858CFEImpCantidad ;
      private short A1632CFEPagoCuentaTerceros ;
      private short A1628CFECobranzaPropia ;
      private short A48CFERcpTipDoc ;
      private short A976CFEEmlArchivos ;
      private short A67CFETotIVATaxBasica ;
      private short A66CFETotIVATaxMinima ;
      private short A447CFEEmpCodDGISucursal ;
      private short A453CFEStatusAcuse ;
      private short A812CFEOrigem ;
      private short A1082CFETpoOperacion ;
      private short A122CFERefSeq ;
      private short A123CFERefIndGlobal ;
      private short A124CFERefTipDoc ;
      private short A75RetPercSeq ;
      private short AV78RetPercSeq ;
      private short A105CFESubTotSeq ;
      private short A106CFESubTotNumero ;
      private short A108CFESubTotOrdem ;
      private short AV82CFESubTotSeq ;
      private short AV83CFESubTotNumero ;
      private short AV85CFESubTotOrdem ;
      private short A110CFEDescAdiSeq ;
      private short A112CFEDescAdiTipo ;
      private short A113CFEDescAdiCodigo ;
      private short A116CFEDescAdiIndFaturacao ;
      private short AV86CFEDescAdiSeq ;
      private short AV88CFEDescAdiTipo ;
      private short AV89CFEDescAdiCodigo ;
      private short AV92CFEDescAdiIndFaturacao ;
      private short A117CFEMeioPagSeq ;
      private short A118CFEMeioPagCodigo ;
      private short A120CFEMeioPagOrdem ;
      private short AV93CFEMeioPagSeq ;
      private short AV94CFEMeioPagCodigo ;
      private short AV96CFEMeioPagOrdem ;
      private short A78CFEIteSeq ;
      /// <summary>
      /// Sequence of the item being copied. It filters the item child cursors and keys the child
      /// inserts.
      /// </summary>
      private short AV66CFEIteSeq ;
      private short A79CFEIteIndFaturacao ;
      private short AV102CFEIteIndFaturacao ;
      private short A1186CFEIteQtdDecimais ;
      private short AV127CFEIteQtdDecimais ;
      private short A91CFEIteCodSeq ;
      private short AV98CFEIteCodSeq ;
      private short A94CFEIteSubDescSeq ;
      private short AV114CFEIteSubDescSeq ;
      private short A95CFEIteSubDescTipo ;
      private short AV115CFEIteSubDescTipo ;
      private short A97CFEIteSubAdiSeq ;
      private short AV117CFEIteSubAdiSeq ;
      private short A98CFEIteSubAdiTipo ;
      private short AV118CFEIteSubAdiTipo ;
      private short A100CFEIteRetPercSeq ;
      private short AV120CFEIteRetPercSeq ;
      private int AV20CFENumero ;
      /// <summary>
      /// Number returned by pcae001, used as the number key of every row written in the current
      /// pass.
      /// </summary>
      private int AV44CAECFENumero ;
      /// <summary>
      /// 1-based index into the envelope's CFE collection.
      /// </summary>
      private int AV133GXV1 ;
      private int A28CFENumero ;
      private int GX_INS142 ;
      private int A55CFERcpCodPostal ;
      private int GX_INS152 ;
      private int A126CFERefNro ;
      private int GX_INS143 ;
      private int GX_INS149 ;
      private int GX_INS150 ;
      private int GX_INS151 ;
      private int GX_INS144 ;
      private int GX_INS145 ;
      private int GX_INS146 ;
      private int GX_INS147 ;
      private int GX_INS148 ;
      /// <summary>
      /// Source company code. It is the same for the source and the copy, and it is used to read
      /// company settings and the CFENSU key.
      /// </summary>
      private long AV24EmpCodigo ;
      private long AV62CFEIDEmissor ;
      private long AV60CFEUsrCodigo ;
      /// <summary>
      /// Receiver code returned by pcfe179 and written into each header.
      /// </summary>
      private long AV18CadRcpCodigo ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long AV42CAESeq ;
      private long AV41FxaCodigo ;
      private long A986CFENSU ;
      private long GXt_int2 ;
      private long A523FxaCodigo ;
      private long A1358CFEUsrCodigo ;
      private long A568CFERcpCodDorraVia ;
      private long A452CFEIDEmissor ;
      private long A1327CFEEnvIntentos ;
      private decimal A437CFECambio ;
      private decimal A435CFEEfectivo ;
      private decimal A436CFEPesoTotal ;
      private decimal A58CFETotTipCambio ;
      private decimal A73CFETotMntNaoFaturavel ;
      private decimal A74CFETotMntPagar ;
      private decimal A1627CFETotMntGrid ;
      private decimal A69CFETotIVABasica ;
      private decimal A64CFETotMntIVABasica ;
      private decimal A68CFETotIVAMinima ;
      private decimal A63CFETotMntIVAMinima ;
      private decimal A65CFETotMntIVAOutra ;
      private decimal A70CFETotIVAOutra ;
      private decimal A59CFETotMntNaoGravado ;
      private decimal A1189CFETotMntCreditoFiscal ;
      private decimal A61CFETotMntImpPercebido ;
      private decimal A60CFETotMntExportacao ;
      private decimal A71CFETotMntTotal ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A2380CFERefMonto ;
      private decimal A2381CFERefTipCambio ;
      private decimal A77RetPercVal ;
      private decimal AV80RetPercVal ;
      private decimal A109CFESubTotValor ;
      private decimal AV81CFESubTotValor ;
      private decimal A115CFEDescAdiValor ;
      private decimal AV91CFEDescAdiValor ;
      private decimal A121CFEMeioPagValor ;
      private decimal AV97CFEMeioPagValor ;
      private decimal A83CFEIteQuantidade ;
      private decimal AV105CFEIteQuantidade ;
      private decimal A85CFEIteValUnitario ;
      private decimal AV107CFEIteValUnitario ;
      private decimal A86CFEItePercDesconto ;
      private decimal AV108CFEItePercDesconto ;
      private decimal A87CFEIteValDesconto ;
      private decimal AV109CFEIteValDesconto ;
      private decimal A88CFEItePercAdicional ;
      private decimal AV110CFEItePercAdicional ;
      private decimal A89CFEIteValAdicional ;
      private decimal AV111CFEIteValAdicional ;
      private decimal A90CFEIteValItem ;
      private decimal AV112CFEIteValItem ;
      private decimal A876CFEIteIMESI ;
      private decimal AV113CFEIteIMESI ;
      private decimal A96CFEIteSubDescValor ;
      private decimal AV116CFEIteSubDescValor ;
      private decimal A99CFEIteSubAdiValor ;
      private decimal AV119CFEIteSubAdiValor ;
      private decimal A102CFEIteRetPercTaxa ;
      private decimal AV124CFEIteRetPercTaxa ;
      private decimal A103CFEIteRetPercValSujRetencao ;
      private decimal AV125CFEIteRetPercValSujRetencao ;
      private decimal A104CFEIteRetPercValRetencao ;
      private decimal AV126CFEIteRetPercValRetencao ;
      private string AV25EmpRuc ;
      private string A156EmpRuc ;
      private string A49CFERcpCodPais ;
      private string A446CFEEmpRuc ;
      /// <summary>
      /// Message from the most recent insert. Each insert overwrites it, so only the last insert's
      /// outcome remains.
      /// </summary>
      private string Gx_emsg ;
      private string GXt_char3 ;
      private DateTime AV63DataHoraAgora ;
      private DateTime GXt_dtime1 ;
      private DateTime A1146CFEDatProcesamiento ;
      private DateTime A1927CFEDatInclusao ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime A1928CFEIteDatEmiss ;
      private DateTime A32CFEDatEmiss ;
      private DateTime AV130CFEDatEmiss ;
      private DateTime A33CFEPerDesde ;
      private DateTime A34CFEPerHasta ;
      private DateTime A37CFEDtaVencimento ;
      private DateTime A128CFERefData ;
      /// <summary>
      /// Each n* flag pairs with the A* field of the same number and says whether that column is
      /// written as null.
      /// </summary>
      private bool n840EmpImpTipo ;
      private bool n1199EmpEmiInfAdicional ;
      private bool n1269EmpSucEmlImpressao ;
      private bool n864EmpBase64PDF ;
      private bool n1507EmpIvaAlDia ;
      private bool n1500EmpContriExonerado ;
      private bool n1501EmpNormaExoneracion ;
      private bool n1692CAETipoCAEEspecial ;
      private bool n1146CFEDatProcesamiento ;
      private bool n1147CFETpoNumeracion ;
      private bool n986CFENSU ;
      private bool n1376CFEAdendaImagen ;
      private bool n523FxaCodigo ;
      private bool n813CFECAEFxaApelido ;
      private bool n866CFEImpFormato ;
      private bool n919CFEIdCompra ;
      private bool n1176CFEIdCompraApodo ;
      private bool n953CFEExpClaVenta ;
      private bool n954CFEExpModVenta ;
      private bool n955CFEExpViaTransporte ;
      private bool n855CFEImp ;
      private bool n858CFEImpCantidad ;
      private bool n854CFEImpresora ;
      private bool n1190CFEInfAdicional ;
      private bool n1362CFEUsrNome ;
      private bool n1358CFEUsrCodigo ;
      private bool n1504CFESecretoProfesional ;
      private bool n1508CFEIvaAlDia ;
      private bool n1632CFEPagoCuentaTerceros ;
      private bool n1628CFECobranzaPropia ;
      private bool n1188CFEEmiInfAdicional ;
      private bool n1502CFEEmpContriExonerado ;
      private bool n1503CFEEmpNormaExoneracion ;
      private bool n48CFERcpTipDoc ;
      private bool n990CFERcpTipDocDsc ;
      private bool n49CFERcpCodPais ;
      private bool n50CFERcpNroDocumento ;
      private bool n898CFERcpInfoAdicional ;
      private bool n912CFERcpEndPais ;
      private bool n922CFERcpEndDstEntrega ;
      private bool n976CFEEmlArchivos ;
      private bool n1627CFETotMntGrid ;
      private bool n1189CFETotMntCreditoFiscal ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool n1327CFEEnvIntentos ;
      private bool n1108CFEMndEncriptar ;
      private bool n2380CFERefMonto ;
      private bool n2379CFERefTpoMoneda ;
      private bool n2381CFERefTipCambio ;
      /// <summary>
      /// Cleared at the start of each subroutine. It is checked after each call, and when set it
      /// closes the open cursor and returns through every level.
      /// </summary>
      private bool returnInSub ;
      private bool n85CFEIteValUnitario ;
      private bool n876CFEIteIMESI ;
      private bool n2011CFEIteNCM ;
      private bool n966CFEIteRetPerc ;
      private bool n936CFEIteRetPercDescricao ;
      private string A386CFEAdenda ;
      private string A1376CFEAdendaImagen ;
      private string AV21CFESerie ;
      /// <summary>
      /// Hash output. It is also the suffix of the four session keys set at the end.
      /// </summary>
      private string AV46HashCFE ;
      private string AV27ErrorDsc ;
      /// <summary>
      /// Series returned by pcae001, used as the series key of every row written in the current
      /// pass.
      /// </summary>
      private string AV45CAESerie ;
      private string AV43CAETipoCAEEspecial ;
      private string AV59CFEUsrNome ;
      private string A1199EmpEmiInfAdicional ;
      private string A1269EmpSucEmlImpressao ;
      private string A864EmpBase64PDF ;
      private string A1507EmpIvaAlDia ;
      /// <summary>
      /// The OV* fields hold the value an AV* field had before its most recent overwrite.
      /// </summary>
      private string OV53EmpBase64PDF ;
      private string AV53EmpBase64PDF ;
      private string OV54EmpIvaAlDia ;
      private string AV54EmpIvaAlDia ;
      private string AV51EmpEmiInfAdicional ;
      private string AV52EmpSucEmlImpressao ;
      private string A1500EmpContriExonerado ;
      private string A1501EmpNormaExoneracion ;
      private string OV55EmpContriExonerado ;
      private string AV55EmpContriExonerado ;
      private string AV56EmpNormaExoneracion ;
      private string A27CFESerie ;
      private string OV61CFESecretoProfesional ;
      private string AV61CFESecretoProfesional ;
      private string A813CFECAEFxaApelido ;
      private string A919CFEIdCompra ;
      private string A1176CFEIdCompraApodo ;
      private string A953CFEExpClaVenta ;
      private string A855CFEImp ;
      private string A854CFEImpresora ;
      private string A1190CFEInfAdicional ;
      private string A1362CFEUsrNome ;
      private string A1504CFESecretoProfesional ;
      private string A1508CFEIvaAlDia ;
      private string A39CFEEmiRazSocial ;
      private string A40CFEEmiNomComercial ;
      private string A41CFEEmiGiroEmis ;
      private string A42CFEEmiTelefone ;
      private string A243CFEEmiTelefone2 ;
      private string A43CFEEmiEmail ;
      private string A44CFEEmiNomSucursal ;
      private string A45CFEEmiDomFiscal ;
      private string A46CFEEmiCidade ;
      private string A47CFEEmiDepartamento ;
      private string A1188CFEEmiInfAdicional ;
      private string A1502CFEEmpContriExonerado ;
      private string A1503CFEEmpNormaExoneracion ;
      private string A990CFERcpTipDocDsc ;
      private string A50CFERcpNroDocumento ;
      private string A51CFERcpRazSocial ;
      private string A52CFERcpEndereco ;
      private string A53CFERcpCidade ;
      private string A54CFERcpDepartamento ;
      private string A56CFERcpEmail ;
      private string A898CFERcpInfoAdicional ;
      private string A912CFERcpEndPais ;
      private string A922CFERcpEndDstEntrega ;
      private string A57CFETotTipMoeda ;
      private string A1108CFEMndEncriptar ;
      private string A125CFERefSerie ;
      private string A127CFERefMotivo ;
      private string A2379CFERefTpoMoneda ;
      private string AV47sessionIsDigitando ;
      private string AV48SessionValidarNovoCFE ;
      private string AV70SessionDig001Saida ;
      private string AV72SessionDIG006 ;
      private string A76RetPercCodigo ;
      private string AV79RetPercCodigo ;
      private string A107CFESubTotDescricao ;
      private string AV84CFESubTotDescricao ;
      private string A111CFEDescAdiTipMovimento ;
      private string A114CFEDescAdiDescricao ;
      private string AV87CFEDescAdiTipMovimento ;
      private string AV90CFEDescAdiDescricao ;
      private string A119CFEMeioPagDescricao ;
      private string AV95CFEMeioPagDescricao ;
      private string A80CFEIteAgeResponsavel ;
      private string AV101CFEIteAgeResponsavel ;
      private string A81CFEIteNome ;
      private string AV103CFEIteNome ;
      private string A82CFEIteDescricao ;
      private string AV104CFEIteDescricao ;
      private string A84CFEIteUniMedida ;
      private string AV106CFEIteUniMedida ;
      private string A2011CFEIteNCM ;
      private string AV128CFEIteNCM ;
      private string A92CFEIteCodTpoCodigo ;
      private string AV99CFEIteCodTpoCodigo ;
      private string A93CFEIteCodCodigo ;
      private string AV100CFEIteCodCodigo ;
      private string A966CFEIteRetPerc ;
      private string AV121CFEIteRetPerc ;
      private string A101CFEIteRetPercCodigo ;
      private string AV122CFEIteRetPercCodigo ;
      private string A936CFEIteRetPercDescricao ;
      private string AV123CFEIteRetPercDescricao ;
      private string OV101CFEIteAgeResponsavel ;
      /// <summary>
      /// Session where the "CAEEspecial" entry and the hash-keyed editing entries are stored.
      /// </summary>
      private IGxSession AV49WebSession ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV64VariaveisGlobais ;
      private SdtSDTEnvioCFE AV38SDTEnvioCFE ;
      /// <summary>
      /// Provider for cursors 0 to 24. It is created in initialize and committed and closed in
      /// cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P01JC2_A156EmpRuc ;
      private long[] P01JC2_A1EmpCodigo ;
      private short[] P01JC2_A840EmpImpTipo ;
      private bool[] P01JC2_n840EmpImpTipo ;
      private string[] P01JC2_A1199EmpEmiInfAdicional ;
      private bool[] P01JC2_n1199EmpEmiInfAdicional ;
      private string[] P01JC2_A1269EmpSucEmlImpressao ;
      private bool[] P01JC2_n1269EmpSucEmlImpressao ;
      private string[] P01JC2_A864EmpBase64PDF ;
      private bool[] P01JC2_n864EmpBase64PDF ;
      private string[] P01JC2_A1507EmpIvaAlDia ;
      private bool[] P01JC2_n1507EmpIvaAlDia ;
      private string[] P01JC3_A156EmpRuc ;
      private string[] P01JC3_A1500EmpContriExonerado ;
      private bool[] P01JC3_n1500EmpContriExonerado ;
      private string[] P01JC3_A1501EmpNormaExoneracion ;
      private bool[] P01JC3_n1501EmpNormaExoneracion ;
      /// <summary>
      /// Envelope item of the current loop pass.
      /// </summary>
      private SdtSDTEnvioCFE_CFEItem AV57SDTEnvioCFE_CFE ;
      private int[] P01JC4_A28CFENumero ;
      private string[] P01JC4_A27CFESerie ;
      private short[] P01JC4_A26CFEtipo ;
      private long[] P01JC4_A1EmpCodigo ;
      private DateTime[] P01JC4_A32CFEDatEmiss ;
      private long[] P01JC5_A30CAESeq ;
      private short[] P01JC5_A1692CAETipoCAEEspecial ;
      private bool[] P01JC5_n1692CAETipoCAEEspecial ;
      /// <summary>
      /// Output structures built after the loop. AV71 collects the source-document item, and AV67
      /// and AV68 are serialized into the session.
      /// </summary>
      private SdtSDTDIG002Saida_CFEsItem AV69auxSDTDIG002Saida_item ;
      private SdtSDTDIG002Saida AV71auxSDTDIG002Saida ;
      private SdtSDTDig001Saida AV67SDTDig001Saida ;
      private SdtSDTDIG006Entrada AV68SDTDIG006Entrada ;
      private int[] P01JC8_A28CFENumero ;
      private string[] P01JC8_A27CFESerie ;
      private short[] P01JC8_A26CFEtipo ;
      private long[] P01JC8_A1EmpCodigo ;
      private int[] P01JC9_A28CFENumero ;
      private string[] P01JC9_A27CFESerie ;
      private short[] P01JC9_A26CFEtipo ;
      private long[] P01JC9_A1EmpCodigo ;
      private short[] P01JC9_A75RetPercSeq ;
      private string[] P01JC9_A76RetPercCodigo ;
      private decimal[] P01JC9_A77RetPercVal ;
      private int[] P01JC10_A28CFENumero ;
      private string[] P01JC10_A27CFESerie ;
      private short[] P01JC10_A26CFEtipo ;
      private long[] P01JC10_A1EmpCodigo ;
      private short[] P01JC10_A105CFESubTotSeq ;
      private short[] P01JC10_A106CFESubTotNumero ;
      private string[] P01JC10_A107CFESubTotDescricao ;
      private short[] P01JC10_A108CFESubTotOrdem ;
      private decimal[] P01JC10_A109CFESubTotValor ;
      private int[] P01JC11_A28CFENumero ;
      private string[] P01JC11_A27CFESerie ;
      private short[] P01JC11_A26CFEtipo ;
      private long[] P01JC11_A1EmpCodigo ;
      private short[] P01JC11_A110CFEDescAdiSeq ;
      private string[] P01JC11_A111CFEDescAdiTipMovimento ;
      private short[] P01JC11_A112CFEDescAdiTipo ;
      private short[] P01JC11_A113CFEDescAdiCodigo ;
      private string[] P01JC11_A114CFEDescAdiDescricao ;
      private decimal[] P01JC11_A115CFEDescAdiValor ;
      private short[] P01JC11_A116CFEDescAdiIndFaturacao ;
      private int[] P01JC12_A28CFENumero ;
      private string[] P01JC12_A27CFESerie ;
      private short[] P01JC12_A26CFEtipo ;
      private long[] P01JC12_A1EmpCodigo ;
      private short[] P01JC12_A117CFEMeioPagSeq ;
      private short[] P01JC12_A118CFEMeioPagCodigo ;
      private string[] P01JC12_A119CFEMeioPagDescricao ;
      private short[] P01JC12_A120CFEMeioPagOrdem ;
      private decimal[] P01JC12_A121CFEMeioPagValor ;
      private int[] P01JC22_A28CFENumero ;
      private string[] P01JC22_A27CFESerie ;
      private short[] P01JC22_A26CFEtipo ;
      private long[] P01JC22_A1EmpCodigo ;
      private short[] P01JC22_A78CFEIteSeq ;
      private short[] P01JC22_A79CFEIteIndFaturacao ;
      private string[] P01JC22_A80CFEIteAgeResponsavel ;
      private string[] P01JC22_A81CFEIteNome ;
      private string[] P01JC22_A82CFEIteDescricao ;
      private decimal[] P01JC22_A83CFEIteQuantidade ;
      private string[] P01JC22_A84CFEIteUniMedida ;
      private decimal[] P01JC22_A85CFEIteValUnitario ;
      private bool[] P01JC22_n85CFEIteValUnitario ;
      private decimal[] P01JC22_A86CFEItePercDesconto ;
      private decimal[] P01JC22_A87CFEIteValDesconto ;
      private decimal[] P01JC22_A88CFEItePercAdicional ;
      private decimal[] P01JC22_A89CFEIteValAdicional ;
      private decimal[] P01JC22_A90CFEIteValItem ;
      private decimal[] P01JC22_A876CFEIteIMESI ;
      private bool[] P01JC22_n876CFEIteIMESI ;
      private short[] P01JC22_A1186CFEIteQtdDecimais ;
      private string[] P01JC22_A2011CFEIteNCM ;
      private bool[] P01JC22_n2011CFEIteNCM ;
      private short[] P01JC23_A78CFEIteSeq ;
      private int[] P01JC23_A28CFENumero ;
      private string[] P01JC23_A27CFESerie ;
      private short[] P01JC23_A26CFEtipo ;
      private long[] P01JC23_A1EmpCodigo ;
      private short[] P01JC23_A91CFEIteCodSeq ;
      private string[] P01JC23_A92CFEIteCodTpoCodigo ;
      private string[] P01JC23_A93CFEIteCodCodigo ;
      private short[] P01JC24_A78CFEIteSeq ;
      private int[] P01JC24_A28CFENumero ;
      private string[] P01JC24_A27CFESerie ;
      private short[] P01JC24_A26CFEtipo ;
      private long[] P01JC24_A1EmpCodigo ;
      private short[] P01JC24_A94CFEIteSubDescSeq ;
      private short[] P01JC24_A95CFEIteSubDescTipo ;
      private decimal[] P01JC24_A96CFEIteSubDescValor ;
      private short[] P01JC25_A78CFEIteSeq ;
      private int[] P01JC25_A28CFENumero ;
      private string[] P01JC25_A27CFESerie ;
      private short[] P01JC25_A26CFEtipo ;
      private long[] P01JC25_A1EmpCodigo ;
      private short[] P01JC25_A97CFEIteSubAdiSeq ;
      private short[] P01JC25_A98CFEIteSubAdiTipo ;
      private decimal[] P01JC25_A99CFEIteSubAdiValor ;
      private short[] P01JC26_A78CFEIteSeq ;
      private int[] P01JC26_A28CFENumero ;
      private string[] P01JC26_A27CFESerie ;
      private short[] P01JC26_A26CFEtipo ;
      private long[] P01JC26_A1EmpCodigo ;
      private short[] P01JC26_A100CFEIteRetPercSeq ;
      private string[] P01JC26_A966CFEIteRetPerc ;
      private bool[] P01JC26_n966CFEIteRetPerc ;
      private string[] P01JC26_A101CFEIteRetPercCodigo ;
      private string[] P01JC26_A936CFEIteRetPercDescricao ;
      private bool[] P01JC26_n936CFEIteRetPercDescricao ;
      private decimal[] P01JC26_A102CFEIteRetPercTaxa ;
      private decimal[] P01JC26_A103CFEIteRetPercValSujRetencao ;
      private decimal[] P01JC26_A104CFEIteRetPercValRetencao ;
      /// <summary>
      /// Targets for out arguments. executeUdp writes the error description into aP8_ErrorDsc
      /// because its own signature does not include that output.
      /// </summary>
      private string aP6_HashCFE ;
      private short aP7_ErrorCode ;
      private string aP8_ErrorDsc ;
   }

}
