/*
 * Creates or updates a company row from the registration structure in AV8SDTRegistroEmpresa, then
 * returns the company's stored emission settings in AV15SDTRegistroEmpresaRetorno. S161 branches
 * on the action code. Action 1 inserts a new company row built from the input plus fixed mail and
 * status defaults; only when that insert succeeds does it create a schema row, link it to the
 * company and run follow-up procedures. Action 2 reads the row with the given RUT and overwrites
 * only the fields the input actually supplies. Both paths fill the shared A-prefixed column fields
 * and n-prefixed null flags that the pr_default statements take as parameters, and every action
 * ends by re-reading the four emission flags by RUT.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GAMCore;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// Needs AV8SDTRegistroEmpresa to be filled before the call. Failures surface only through
      /// context.Gx_err and Gx_emsg, which end up holding the outcome of the last status check made
      /// here or inside the procedures called afterwards.
      /// </summary>
      protected void S161( )
      {
         // Action 1 builds a whole new row, so every column gets a value: input fields are copied
         // as given, even when empty or zero, and the rest take fixed defaults.
         if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
         {
            // The RUT is the key of the new row; statement 36 and the later reads look the company
            // up by this same value.
            A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
            A810EmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
            A277EmpResAno = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora;
            n277EmpResAno = false;
            A1558EmpResMes = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora;
            n1558EmpResMes = false;
            A1863EmpResDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora;
            n1863EmpResDia = false;
            A869EmpEmailResponsavelRUT = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
            n869EmpEmailResponsavelRUT = false;
            A1363EmpCFERecConfirmacao = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido;
            n1363EmpCFERecConfirmacao = false;
            A562EmpGirMonEmissor = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
            n562EmpGirMonEmissor = false;
            A276EmpResNumero = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora;
            n276EmpResNumero = false;
            A1175EmpSite = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
            // Fixed default for a new company; the input has no field for it.
            A979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
            // An input that is empty or only blanks stores "N"; any other value is stored
            // unchanged.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo)) )
            {
               A1284EmpVldNumReferencia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
            }
            else
            {
               A1284EmpVldNumReferencia = "N";
            }
            // Only "S" or "N" is accepted here. Empty input and any other text (for example "X")
            // both store "N", so the column is never left unset on insert.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado)) )
            {
               if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "S") == 0 ) || ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "N") == 0 ) )
               {
                  A1500EmpContriExonerado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
                  n1500EmpContriExonerado = false;
               }
               else
               {
                  A1500EmpContriExonerado = "N";
                  n1500EmpContriExonerado = false;
               }
            }
            else
            {
               A1500EmpContriExonerado = "N";
               n1500EmpContriExonerado = false;
            }
            // When no exemption rule is given, neither the field nor its null flag is assigned.
            // Both keep whatever they already held on this instance.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion)) )
            {
               A1501EmpNormaExoneracion = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
               n1501EmpNormaExoneracion = false;
            }
            // Copied unconditionally, so an empty input value is stored as given.
            A1507EmpIvaAlDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia;
            n1507EmpIvaAlDia = false;
            // Each of the four emission flags is true only for an exact "S". Empty, "N" or any
            // other text gives false on insert.
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "S") == 0 )
            {
               A1930EmpEmisionDigitacion = true;
            }
            else
            {
               A1930EmpEmisionDigitacion = false;
            }
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "S") == 0 )
            {
               A1931EmpEmisionWS = true;
            }
            else
            {
               A1931EmpEmisionWS = false;
            }
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "S") == 0 )
            {
               A1932EmpEmisionConector = true;
            }
            else
            {
               A1932EmpEmisionConector = false;
            }
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "S") == 0 )
            {
               A1933EmpEmisionBD = true;
            }
            else
            {
               A1933EmpEmisionBD = false;
            }
            // From here on, fixed defaults for the mail settings, the sync flag and the status of
            // a newly created company; none of them is read from the input.
            A980EmpEmlEntAuthMethod = 2;
            A981EmpEmailTimeout = 60;
            A997RutWebSincronizar = true;
            A1286EmpStatus = 1;
            A1941EmpEmailEstado = "A";
            A1942EmpEmailIsGoogle = false;
            A1943EmpEmailIsOAuth = false;
            A1947EmpEmlEstado = "A";
            A1948EmpEmlIsGoogle = false;
            A1949EmpEmlIsOAuth = false;
            A2089EmpEmlEntMailKitAuth = 0;
            n2089EmpEmlEntMailKitAuth = false;
            // The insert status is checked only after close; status 1 means the insert failed, for
            // example on a duplicate key, and sets Gx_err to 1 with the no-update message. The
            // schema steps below are then skipped.
            pr_default.execute(34, new Object[] {A156EmpRuc, n276EmpResNumero, A276EmpResNumero, n277EmpResAno, A277EmpResAno, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n979EmpEmailArchivos, A979EmpEmailArchivos, A980EmpEmlEntAuthMethod, A981EmpEmailTimeout, A997RutWebSincronizar, A810EmpRazSocial, A1175EmpSite, A1284EmpVldNumReferencia, A1286EmpStatus, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, n1500EmpContriExonerado, A1500EmpContriExonerado, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, n1507EmpIvaAlDia, A1507EmpIvaAlDia, n1558EmpResMes, A1558EmpResMes, n1863EmpResDia, A1863EmpResDia, A1930EmpEmisionDigitacion, A1931EmpEmisionWS, A1932EmpEmisionConector, A1933EmpEmisionBD, A1941EmpEmailEstado, A1942EmpEmailIsGoogle,
            A1943EmpEmailIsOAuth, A1947EmpEmlEstado, A1948EmpEmlIsGoogle, A1949EmpEmlIsOAuth, n2089EmpEmlEntMailKitAuth, A2089EmpEmlEntMailKitAuth});
            pr_default.close(34);
            // The cached TNUC007RUT data is marked as changed before the status is known, so the
            // cache is refreshed even when the insert failed.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
            if ( (pr_default.getStatus(34) == 1) )
            {
               context.Gx_err = (short)(1);
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = (short)(0);
               Gx_emsg = "";
            }
            // Taken here because pnuc085 sets context.Gx_err again for its own inserts.
            bool isEmpresaInserida = ( context.Gx_err == 0 );
            // Called with the RUT whether or not the insert succeeded.
            new pnuc085(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) ;
            GXt_char2 = AV12ParDirArquivos;
            // The out value travels through GXt_char2 and is then stored in AV12ParDirArquivos.
            // This method does not read it again.
            new pnuc029(context ).execute( out  GXt_char2) ;
            AV12ParDirArquivos = GXt_char2;
            // A failed company insert (a RUT already stored) skips the schema steps.
            if ( isEmpresaInserida )
            {
            // pnuc019 is asked for a code for table TNUC008. That code becomes the key of the new
            // schema row and is passed on to pnuc018 and statement 36.
            GXt_int4 = AV75EsqCodigo;
            new pnuc019(context ).execute(  "TNUC008", out  GXt_int4) ;
            AV75EsqCodigo = GXt_int4;
            A184EsqCodigo = AV75EsqCodigo;
            A185EsqAtivoInativo = "A";
            // AV247EmpNomComercial is not assigned in this method, so the description uses
            // whatever value the instance already holds.
            A450EsqDescricao = "Esquema " + AV247EmpNomComercial;
            // The versions, environment, web-service codes and file names below are fixed values,
            // identical for every new schema row.
            A186EsqVerSobre = 1;
            A187EsqVerCFE = 1;
            A188EsqVerConsulta = 1;
            A189EsqVerReporte = 1;
            A559EsqVerAnulacao = 1;
            A497EsqAmbiente = 1;
            A250EsqWsvCodigo = 6;
            A466WsvAssGestao = 3;
            n466WsvAssGestao = false;
            A465WsvAssAdmin = 4;
            n465WsvAssAdmin = false;
            A467WsvAssFirma = 5;
            n467WsvAssFirma = false;
            A1177EsqDgiCnsWsvCodigo = 7;
            n1177EsqDgiCnsWsvCodigo = false;
            A190EsqArquivoSobre = "EnvioCFE.xsd";
            A191EsqArquivoReporte = "ReporteDiarioCFE.xsd";
            A192EsqArquivoCFE = "CFEDGI.xsd";
            A489EsqArquivoCAE = "CAE.xsd";
            A558EsqArquivoAnulacao = "CFEs_Anulados_x_RechazoDGI.xsd";
            A826EsqArquivoAceitacao = "ACKCFE_Partes.xsd";
            pr_default.execute(35, new Object[] {A184EsqCodigo, A185EsqAtivoInativo, A186EsqVerSobre, A187EsqVerCFE, A188EsqVerConsulta, A189EsqVerReporte, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A250EsqWsvCodigo, A450EsqDescricao, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, A489EsqArquivoCAE, A497EsqAmbiente, A558EsqArquivoAnulacao, A559EsqVerAnulacao, A826EsqArquivoAceitacao, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
            pr_default.close(35);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC008") ;
            // A failed schema insert sets Gx_err and the message, but the steps below still run:
            // pnuc018 and the linking update are not skipped.
            if ( (pr_default.getStatus(35) == 1) )
            {
               context.Gx_err = (short)(1);
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = (short)(0);
               Gx_emsg = "";
            }
            new pnuc018(context ).execute(  AV75EsqCodigo) ;
            // Writes AV75EsqCodigo into the company row with the given RUT, using n240EmpEsqCodigo
            // as its null flag. This is what ties the new schema to the company.
            pr_default.execute(36, new Object[] {n240EmpEsqCodigo, AV75EsqCodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
            pr_default.close(36);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
            new pnuc587(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) ;
            }
            // Runs after every action-1 attempt, including one whose company insert failed, with
            // the same fixed arguments 3 and 0 used by the other path.
            new pnuc245(context ).execute(  3, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
         }
         else
         {
            // Action codes other than 1 and 2 write nothing, but they still reach pnuc245 and the
            // read-back below.
            if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
            {
               pr_default.execute(37, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
               // Status 101 ends the loop, so a RUT with no row skips the update entirely. Because
               // of the break at the end, at most the first row returned is updated.
               while ( (pr_default.getStatus(37) != 101) )
               {
                  // The stored values are loaded first so that every input field left blank or
                  // zero keeps the current column value when the row is written back.
                  A156EmpRuc = P00LK39_A156EmpRuc[0];
                  A810EmpRazSocial = P00LK39_A810EmpRazSocial[0];
                  A277EmpResAno = P00LK39_A277EmpResAno[0];
                  n277EmpResAno = P00LK39_n277EmpResAno[0];
                  A869EmpEmailResponsavelRUT = P00LK39_A869EmpEmailResponsavelRUT[0];
                  n869EmpEmailResponsavelRUT = P00LK39_n869EmpEmailResponsavelRUT[0];
                  A1363EmpCFERecConfirmacao = P00LK39_A1363EmpCFERecConfirmacao[0];
                  n1363EmpCFERecConfirmacao = P00LK39_n1363EmpCFERecConfirmacao[0];
                  A562EmpGirMonEmissor = P00LK39_A562EmpGirMonEmissor[0];
                  n562EmpGirMonEmissor = P00LK39_n562EmpGirMonEmissor[0];
                  A276EmpResNumero = P00LK39_A276EmpResNumero[0];
                  n276EmpResNumero = P00LK39_n276EmpResNumero[0];
                  A1558EmpResMes = P00LK39_A1558EmpResMes[0];
                  n1558EmpResMes = P00LK39_n1558EmpResMes[0];
                  A1863EmpResDia = P00LK39_A1863EmpResDia[0];
                  n1863EmpResDia = P00LK39_n1863EmpResDia[0];
                  A1175EmpSite = P00LK39_A1175EmpSite[0];
                  A1284EmpVldNumReferencia = P00LK39_A1284EmpVldNumReferencia[0];
                  A1500EmpContriExonerado = P00LK39_A1500EmpContriExonerado[0];
                  n1500EmpContriExonerado = P00LK39_n1500EmpContriExonerado[0];
                  A1501EmpNormaExoneracion = P00LK39_A1501EmpNormaExoneracion[0];
                  n1501EmpNormaExoneracion = P00LK39_n1501EmpNormaExoneracion[0];
                  A1930EmpEmisionDigitacion = P00LK39_A1930EmpEmisionDigitacion[0];
                  A1931EmpEmisionWS = P00LK39_A1931EmpEmisionWS[0];
                  A1932EmpEmisionConector = P00LK39_A1932EmpEmisionConector[0];
                  A1933EmpEmisionBD = P00LK39_A1933EmpEmisionBD[0];
                  // On update, an empty string or a zero means "not supplied" and keeps the stored
                  // value, so these fields cannot be cleared or set to zero this way. For example,
                  // Empdiasconfrecibido 0 keeps the stored number, while 5 stores 5.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial)) )
                  {
                     A810EmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora) )
                  {
                     A277EmpResAno = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora;
                     n277EmpResAno = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa)) )
                  {
                     A869EmpEmailResponsavelRUT = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
                     n869EmpEmailResponsavelRUT = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido) )
                  {
                     A1363EmpCFERecConfirmacao = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido;
                     n1363EmpCFERecConfirmacao = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro)) )
                  {
                     A562EmpGirMonEmissor = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
                     n562EmpGirMonEmissor = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora) )
                  {
                     A276EmpResNumero = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora;
                     n276EmpResNumero = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora) )
                  {
                     A1558EmpResMes = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora;
                     n1558EmpResMes = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora) )
                  {
                     A1863EmpResDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora;
                     n1863EmpResDia = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio)) )
                  {
                     A1175EmpSite = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo)) )
                  {
                     A1284EmpVldNumReferencia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
                  }
                  // Unlike the insert path, text other than "S" or "N" is not turned into "N"; it
                  // leaves the stored value as it is.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado)) )
                  {
                     if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "S") == 0 ) || ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "N") == 0 ) )
                     {
                        A1500EmpContriExonerado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
                        n1500EmpContriExonerado = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion)) )
                  {
                     A1501EmpNormaExoneracion = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
                     n1501EmpNormaExoneracion = false;
                  }
                  // Each emission flag changes only for an exact "S" (true) or "N" (false). Empty
                  // or other text keeps the stored flag.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "S") == 0 )
                     {
                        A1930EmpEmisionDigitacion = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "N") == 0 )
                     {
                        A1930EmpEmisionDigitacion = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "S") == 0 )
                     {
                        A1931EmpEmisionWS = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "N") == 0 )
                     {
                        A1931EmpEmisionWS = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "S") == 0 )
                     {
                        A1932EmpEmisionConector = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "N") == 0 )
                     {
                        A1932EmpEmisionConector = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "S") == 0 )
                     {
                        A1933EmpEmisionBD = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "N") == 0 )
                     {
                        A1933EmpEmisionBD = false;
                     }
                  }
                  // The last parameter, A156EmpRuc, identifies the row to update; it holds the key
                  // read from the select, not the input value.
                  pr_default.execute(38, new Object[] {A810EmpRazSocial, n277EmpResAno, A277EmpResAno, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n276EmpResNumero, A276EmpResNumero, n1558EmpResMes, A1558EmpResMes, n1863EmpResDia, A1863EmpResDia, A1175EmpSite, A1284EmpVldNumReferencia, n1500EmpContriExonerado, A1500EmpContriExonerado, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, A1930EmpEmisionDigitacion, A1931EmpEmisionWS, A1932EmpEmisionConector, A1933EmpEmisionBD, A156EmpRuc});
                  pr_default.close(38);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
                  break;
               }
               pr_default.close(37);
            }
            // Runs for every action other than 1, even when no row matched the RUT.
            new pnuc245(context ).execute(  3, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
         }
         // The flags are read back from the database, so the reply reflects what is actually
         // stored. For example, after an update with an empty Emiwebservice, a stored true is
         // still returned as "S".
         pr_default.execute(39, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
         // If no row has this RUT, the loop body never runs, and the four AV flags keep whatever
         // values they already held on the instance.
         while ( (pr_default.getStatus(39) != 101) )
         {
            A156EmpRuc = P00LK41_A156EmpRuc[0];
            A1933EmpEmisionBD = P00LK41_A1933EmpEmisionBD[0];
            A1932EmpEmisionConector = P00LK41_A1932EmpEmisionConector[0];
            A1931EmpEmisionWS = P00LK41_A1931EmpEmisionWS[0];
            A1930EmpEmisionDigitacion = P00LK41_A1930EmpEmisionDigitacion[0];
            AV307EmpEmisionBD = A1933EmpEmisionBD;
            AV306EmpEmisionConector = A1932EmpEmisionConector;
            AV305EmpEmisionWS = A1931EmpEmisionWS;
            AV304EmpEmisionDigitacion = A1930EmpEmisionDigitacion;
            break;
         }
         pr_default.close(39);
         // Converts each boolean back to the "S"/"N" form that the input uses.
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = (AV307EmpEmisionBD ? "S" : "N");
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector = (AV306EmpEmisionConector ? "S" : "N");
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice = (AV305EmpEmisionWS ? "S" : "N");
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion = (AV304EmpEmisionDigitacion ? "S" : "N");
      }

   }

}
