/*
 * Validates the branch list of a company registration request and, for each branch that passes,
 * calls the subroutines that carry out the branch operation, gathering every failure into one
 * shared branch-result object. The company action in the request picks the path. Action 1 requires
 * at least one branch. Action 2 with only blank branches goes straight to S181 and S191. After
 * that, every branch is checked by its own action code (0, 1, 2, 4 to 6, anything else), and
 * database cursors confirm company ownership, existing branch codes and validity dates.
 * AV53isErroSucursais gates each later step, AV117ErroSucursais counts some failures,
 * AV116isCancelaProcesso marks failures that cancel the whole process, and returnInSub lets any
 * called subroutine end this one at once.
 */
using System;
using GeneXus.Cryptography;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Web;
using System.Runtime.ExceptionServices;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class pnuc203 : GeneXus.Procedure.GXProcedure {

      /// <summary>
      /// Reads the request from AV8SDTRegistroEmpresa and writes errors to
      /// AV15SDTRegistroEmpresaRetorno. AV44PK, AV100EmpCodigo, AV300isNuvem, AV253isLimpaBase,
      /// AV263NovoAmbienteLicenca and AV279isCalculaSolLic are read here but never assigned here.
      /// AV117ErroSucursais is only incremented, never reset, so the final comparison uses whatever
      /// count it held on entry plus the failures counted below.
      /// </summary>
      protected void S171()
      {
         // Cleared on entry because every call to S181, S191, S201, S211 or S221 below is followed
         // by a return when this is true. Such a return skips the remaining branches, the
         // company-level 230 check and the final attachment of the branch result.
         returnInSub = false;
         AV53isErroSucursais = false ;
         // Records whether the company-level 230 block near the end has already added the branch
         // result to the response. The final condition reads it so the same object is not added a
         // second time.
         AV343isJaAdicionouErroSucursalEmpresa = false ;
         // A single result object serves the whole call, not one per branch. Errors from every
         // branch pile up in its Erros list, while Empcodigo, Sucapodo and Sucnomcomercial are
         // overwritten by each branch in turn and end up holding the last branch's values.
         AV33SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context);
         if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
         {
            // With company action 1, an empty branch list is fatal. The process is cancelled and a
            // company-level error 230 is recorded. Because the error flag is now set, the
            // per-branch loop is skipped and the final check attaches the still-empty branch
            // result.
            if ( ! ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count > 0 ) )
            {
               AV116isCancelaProcesso = true;
               AV53isErroSucursais = true ;
               AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 230;
               GXt_char2 = "";
               // Error descriptions are always filled the same way: pcfe025 receives the numeric
               // error code and 0 and returns the text through GXt_char2. Every later error item
               // repeats this pattern, sometimes followed by StringUtil.Format to fill the text's
               // placeholders with a field name or value.
               new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
            }
         }
         else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
         {
            // For company action 2, counts the branches that carry no data at all. If every branch
            // is blank, the S181 and S191 subroutines run before the per-branch checks.
            AV172CountSuc = 0;
            AV355GXV3 = 1;
            while ( AV355GXV3 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
            {
               AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV355GXV3));
               // A branch counts as blank only when its action is 0, its branch code is 0 and
               // every listed text field is empty after right-trimming. A single space in any
               // field still counts as empty, because RTrim removes it before the emptiness test.
               if ( ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad)) && ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succodsucursal == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono)) && String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2)) )
               {
                  AV172CountSuc = (short)(AV172CountSuc+1);
               }
               AV355GXV3 = (int)(AV355GXV3+1);
            }
            // The equality also holds for an empty list: zero branches gives 0 == 0, so S181 runs.
            // Example: three branches, all blank, gives 3 == 3. If even one branch has data the
            // counts differ and nothing is called here. Blank branches still enter the loop below
            // unless the error flag is set, and with action 0 each one receives error 221.
            if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count == AV172CountSuc )
            {
               S181( ) ;
               if (returnInSub) return;
               // S191 is skipped when AV50isErroCertificado is set at this point. The same S181,
               // then S191 unless the certificate flag is set, sequence is repeated for every
               // passing branch below.
               if ( ! AV50isErroCertificado )
               {
                  S191( ) ;
                  if (returnInSub) return;
               }
            }
         }
         // The per-branch loop runs only when no error has been recorded so far, which in this
         // method can only be the empty-list case of company action 1.
         if ( ! AV53isErroSucursais )
         {
            // AV48auxContador counts the branches visited in this loop. It is compared with
            // AV117ErroSucursais after the loop to decide whether every branch failed.
            AV48auxContador = 0;
            AV356GXV4 = 1;
            while ( AV356GXV4 <= AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
            {
               AV27SDTRegistroEmpresa_Sucursales = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal)AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV356GXV4));
               AV286SucNomComercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
               AV287EmpSucApodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
               // Reset for each branch, so one branch's failure does not block the next. After the
               // loop it therefore reflects only the last branch, which is what the final
               // attachment condition sees.
               AV53isErroSucursais = false ;
               long numericResult = 0;
               // long.TryParse accepts an optional sign and surrounding whitespace. So "12345" or
               // " -7 " is treated as numeric, while "Shop 1" is not. A digit string too long for
               // a long fails to parse and is therefore not flagged.
               AV283isNumeric = long.TryParse( AV286SucNomComercial, out numericResult);
               AV285isNumeric2 = long.TryParse( AV287EmpSucApodo, out numericResult);
               // Only one 353 error is produced per branch. When both values are numeric, the nome
               // comercial wins and the apodo is not reported. Example: nome "100" and apodo "200"
               // yields one error labelled "Nome comercial". Either case increments
               // AV117ErroSucursais.
               if ( AV283isNumeric || AV285isNumeric2 )
               {
                  GXt_char2 = AV284auxVarchar;
                  new pcfe025(context ).execute(  353,  0, out  GXt_char2) ;
                  AV284auxVarchar = GXt_char2;
                  if ( AV283isNumeric )
                  {
                     // Fills the first placeholder of message 353 with the field label. The other
                     // eight arguments are empty strings.
                     AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Nome comercial", "", "", "", "", "", "", "", "");
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 353;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV284auxVarchar;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     AV53isErroSucursais = true ;
                     AV117ErroSucursais = (int)(AV117ErroSucursais+1);
                  }
                  else
                  {
                     AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Apodo de la sucursal", "", "", "", "", "", "", "", "");
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 353;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV284auxVarchar;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     AV53isErroSucursais = true ;
                     AV117ErroSucursais = (int)(AV117ErroSucursais+1);
                  }
               }
               // Copied for every branch whatever its outcome, overwriting the previous branch's
               // values in the shared result object.
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Empcodigo = AV100EmpCodigo;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucapodo = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Sucnomcomercial = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
               // Incremented for every visited branch, including branches that already failed the
               // numeric check.
               AV48auxContador = (int)(AV48auxContador+1);
               // Branch action 0 is rejected with 221, naming SucAccion, and is counted in
               // AV117ErroSucursais. The numeric check above has already run, so such a branch can
               // carry both 353 and 221.
               if ( 0 == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion )
               {
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucAccion", "", "", "", "", "", "", "", "");
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  AV53isErroSucursais = true ;
                  AV117ErroSucursais = (int)(AV117ErroSucursais+1);
               }
               else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
               {
                  // Action 1 (insert) needs at least one code item. An empty list gives error 843,
                  // which is counted. The required-field checks below still run afterwards.
                  if ( ! ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 ) )
                  {
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 843;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     AV53isErroSucursais = true ;
                     AV117ErroSucursais = (int)(AV117ErroSucursais+1);
                  }
                  else
                  {
                     // Each code item is checked in turn. A code of 0 gives 844; otherwise an
                     // unset validity date (DateTime.MinValue) gives 845. Because of the else-if,
                     // one item produces at most one of the two. Both errors increment
                     // AV117ErroSucursais.
                     AV357GXV5 = 1;
                     while ( AV357GXV5 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                     {
                        AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV357GXV5));
                        if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
                        {
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 844;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           AV53isErroSucursais = true ;
                           AV117ErroSucursais = (int)(AV117ErroSucursais+1);
                        }
                        else if ( DateTime.MinValue == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia )
                        {
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 845;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           AV53isErroSucursais = true ;
                           AV117ErroSucursais = (int)(AV117ErroSucursais+1);
                        }
                        AV357GXV5 = (int)(AV357GXV5+1);
                     }
                  }
                  // The else-if chain reports only the first missing field, in the order nome
                  // comercial, apodo, domicilio fiscal, departamento, ciudad. Each is error 221
                  // with the field name filled in. Unlike the errors above, these do not increment
                  // AV117ErroSucursais.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) )
                  {
                     AV53isErroSucursais = true ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucNomComercial", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                  else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo)) )
                  {
                     AV53isErroSucursais = true ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucApodo", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                  else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal)) )
                  {
                     AV53isErroSucursais = true ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucDomFiscal", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                  else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento)) )
                  {
                     AV53isErroSucursais = true ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucDepartamento", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                  else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad)) )
                  {
                     AV53isErroSucursais = true ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCiudad", "", "", "", "", "", "", "", "");
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                  // The apostrophe check runs only if no earlier error was recorded for this
                  // branch. StringSearch returns the 1-based position of the character, or 0 when
                  // it is absent, so any ' anywhere in the name gives 695.
                  if ( ! AV53isErroSucursais )
                  {
                     if ( StringUtil.StringSearch( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial, "'", 1) != 0 )
                     {
                        AV53isErroSucursais = true ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod = 695;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV45SDTRegistroEmpresa_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV45SDTRegistroEmpresa_Sucursal_Erro, 0);
                     }
                  }
                  // Runs regardless of earlier errors for this branch. At least one code must
                  // already be in force, meaning its date, with the time stripped, is today or
                  // earlier. Example: today is the 10th and the items carry the 15th and the 20th,
                  // so none qualifies and 999 is recorded. An item with an unset date is earlier
                  // than today, so it satisfies this test even though it was rejected with 845.
                  if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
                  {
                     AV335isPossuiDataVigente = false ;
                     AV336DataHoje = DateTimeUtil.Today( context);
                     AV358GXV6 = 1;
                     while ( AV358GXV6 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                     {
                        AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV358GXV6));
                        if ( DateTimeUtil.ResetTime ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia ) <= DateTimeUtil.ResetTime ( AV336DataHoje ) )
                        {
                           AV335isPossuiDataVigente = true ;
                        }
                        AV358GXV6 = (int)(AV358GXV6+1);
                     }
                     if ( ! AV335isPossuiDataVigente )
                     {
                        AV53isErroSucursais = true ;
                        AV117ErroSucursais = (int)(AV117ErroSucursais+1);
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 999;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     }
                  }
                  // The duplicate checks only make sense with two or more code items. A single
                  // item can never collide with itself.
                  if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 1 )
                  {
                     // AV48auxContador is borrowed as a position counter for the two duplicate
                     // scans. Its branch count is parked in this local and restored once both
                     // scans finish, so the final comparison still sees the number of branches.
                     int auxContadorSucursais = AV48auxContador;
                     AV48auxContador = 0;
                     AV37SucCodSucursalCollection = new GxSimpleCollection<short>();
                     AV37SucCodSucursalCollection.Clear();
                     AV359GXV7 = 1;
                     while ( AV359GXV7 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                     {
                        AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV359GXV7));
                        AV48auxContador = (int)(AV48auxContador+1);
                        // The first item seeds the list of seen codes. Each later item is compared
                        // linearly against it and is added only when no match is found.
                        if ( AV48auxContador == 1 )
                        {
                           AV37SucCodSucursalCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, 0);
                        }
                        else
                        {
                           AV49isIgual = false ;
                           AV360GXV8 = 1;
                           while ( AV360GXV8 <= AV37SucCodSucursalCollection.Count )
                           {
                              AV38SucCodSucursal = AV37SucCodSucursalCollection.GetNumeric(AV360GXV8);
                              if ( AV38SucCodSucursal == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
                              {
                                 AV49isIgual = true ;
                                 if (true) break;
                              }
                              AV360GXV8 = (int)(AV360GXV8+1);
                           }
                           // A repeated code gives 846 and cancels the whole process. Because the
                           // repeat is not added to the list, each further repeat matches again.
                           // Example: codes 3, 5, 3, 3 produce two 846 errors, for the third and
                           // the fourth item.
                           if ( AV49isIgual )
                           {
                              AV53isErroSucursais = true ;
                              AV116isCancelaProcesso = true;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 846;
                              GXt_char2 = "";
                              new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                              AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           }
                           else
                           {
                              AV37SucCodSucursalCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, 0);
                           }
                        }
                        AV359GXV7 = (int)(AV359GXV7+1);
                     }
                     // Same scan over validity dates, comparing dates with their time removed. Two
                     // items on the same day at different times therefore collide and give 847,
                     // which also cancels the process.
                     AV48auxContador = 0;
                     AV269SucCodFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
                     AV269SucCodFechaVigenciaCollection.Clear();
                     AV361GXV9 = 1;
                     while ( AV361GXV9 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                     {
                        AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV361GXV9));
                        AV48auxContador = (int)(AV48auxContador+1);
                        if ( AV48auxContador == 1 )
                        {
                           AV269SucCodFechaVigenciaCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 0);
                        }
                        else
                        {
                           AV49isIgual = false ;
                           AV362GXV10 = 1;
                           while ( AV362GXV10 <= AV269SucCodFechaVigenciaCollection.Count )
                           {
                              AV270SucCodFechaVigencia = AV269SucCodFechaVigenciaCollection.GetDatetime(AV362GXV10);
                              if ( DateTimeUtil.ResetTime ( AV270SucCodFechaVigencia ) == DateTimeUtil.ResetTime ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia ) )
                              {
                                 AV49isIgual = true ;
                                 if (true) break;
                              }
                              AV362GXV10 = (int)(AV362GXV10+1);
                           }
                           if ( AV49isIgual )
                           {
                              AV53isErroSucursais = true ;
                              AV116isCancelaProcesso = true;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 847;
                              GXt_char2 = "";
                              new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                              AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           }
                           else
                           {
                              AV269SucCodFechaVigenciaCollection.Add(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 0);
                           }
                        }
                        AV361GXV9 = (int)(AV361GXV9+1);
                     }
                     AV48auxContador = auxContadorSucursais;
                  }
                  // Only for a branch with no error so far: each code is looked up with P00LK13,
                  // using the company's RUT and that code. Any returned row means the code is
                  // already registered, and the result is error 848.
                  if ( ! AV53isErroSucursais )
                  {
                     AV363GXV11 = 1;
                     while ( AV363GXV11 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                     {
                        AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV363GXV11));
                        /* Using cursor P00LK13 */
                        pr_default.execute(11, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
                        // Status 101 means the cursor has no more rows. The inner break stops at
                        // the first row, so at most one 848 error is added per code.
                        while ( (pr_default.getStatus(11) != 101) )
                        {
                           A1687EmpSucCodDGI = P00LK13_A1687EmpSucCodDGI[0];
                           A156EmpRuc = P00LK13_A156EmpRuc[0];
                           A1EmpCodigo = P00LK13_A1EmpCodigo[0];
                           n1EmpCodigo = P00LK13_n1EmpCodigo[0];
                           A1691EmpSucSequencial = P00LK13_A1691EmpSucSequencial[0];
                           A156EmpRuc = P00LK13_A156EmpRuc[0];
                           AV53isErroSucursais = true ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 848;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           // The message is filled with the stored code and the owning company
                           // code, trimmed with widths of 4 and 10 digits.
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(A1687EmpSucCodDGI), 4, 0), StringUtil.LTrimStr( (decimal)(A1EmpCodigo), 10, 0), "", "", "", "", "", "", "");
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           if (true) break;
                        }
                        pr_default.close(11);
                        // Stops checking further codes of this branch after the first conflict.
                        // The cursor was already closed above, so leaving here is clean for cursor
                        // 11.
                        if ( AV53isErroSucursais )
                        {
                           if (true) break;
                        }
                        AV363GXV11 = (int)(AV363GXV11+1);
                     }
                  }
                  if ( ! AV53isErroSucursais )
                  {
                     // An address is validated only when present. pblk002 builds the validation
                     // record from the address, and pblk001 then updates it by reference. A
                     // non-empty Errordsc becomes error 620, with that text as the description
                     // rather than one taken from pcfe025.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa)) )
                     {
                        new pblk002(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa, out  AV312SDTBlkEmailValidacao) ;
                        new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                        {
                           AV53isErroSucursais = true ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                        }
                     }
                  }
                  // The second address is checked only if the first passed, so a branch reports at
                  // most one 620 error.
                  if ( ! AV53isErroSucursais )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal)) )
                     {
                        new pblk002(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal, out  AV312SDTBlkEmailValidacao) ;
                        new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                        {
                           AV53isErroSucursais = true ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                        }
                     }
                  }
                  // A branch that passed every check runs S181, then S191 unless a certificate
                  // error is flagged, then S201. S201 runs even when S191 was skipped.
                  if ( ! AV53isErroSucursais )
                  {
                     S181( ) ;
                     if (returnInSub) return;
                     if ( ! AV50isErroCertificado )
                     {
                        S191( ) ;
                        if (returnInSub) return;
                     }
                     S201( ) ;
                     if (returnInSub) return;
                  }
               }
               else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 2 )
               {
                  // Action 2 (update) and actions 4 to 6 require the branch to name an existing
                  // company code. A code of 0 gives error 165 and skips every other check for the
                  // branch. This error is not counted in AV117ErroSucursais.
                  if ( 0L == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo )
                  {
                     AV53isErroSucursais = true ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 165;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                  else
                  {
                     // P00LK14 is queried with the branch's company code and the request's RUT.
                     // Only the presence of a row matters, and the first one is enough. No row
                     // gives 219, which names both values.
                     AV365GXLvl1185 = 0;
                     /* Using cursor P00LK14 */
                     pr_default.execute(12, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
                     while ( (pr_default.getStatus(12) != 101) )
                     {
                        A1EmpCodigo = P00LK14_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK14_n1EmpCodigo[0];
                        A156EmpRuc = P00LK14_A156EmpRuc[0];
                        AV365GXLvl1185 = 1;
                        if (true) break;
                     }
                     pr_default.close(12);
                     if ( AV365GXLvl1185 == 0 )
                     {
                        AV53isErroSucursais = true ;
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 219;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     }
                     if ( ! AV53isErroSucursais )
                     {
                        // P00LK15 pairs the company code with AV44PK. All rows are read only to
                        // set the found flag. When nothing matches, 220 is reported with both
                        // values.
                        AV366GXLvl1205 = 0;
                        /* Using cursor P00LK15 */
                        pr_default.execute(13, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV44PK});
                        while ( (pr_default.getStatus(13) != 101) )
                        {
                           A1EmpCodigo = P00LK15_A1EmpCodigo[0];
                           n1EmpCodigo = P00LK15_n1EmpCodigo[0];
                           A508EmpChaveParceiro = P00LK15_A508EmpChaveParceiro[0];
                           A169ProCodigo = P00LK15_A169ProCodigo[0];
                           AV366GXLvl1205 = 1;
                           pr_default.readNext(13);
                        }
                        pr_default.close(13);
                        if ( AV366GXLvl1205 == 0 )
                        {
                           AV53isErroSucursais = true ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 220;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV44PK, "", "", "", "", "", "", "");
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                        }
                     }
                     if ( ! AV53isErroSucursais )
                     {
                        // Each code item in an update carries its own action: 1 adds, 2 edits, 3
                        // deletes, and anything else is invalid. Both flags below make the
                        // in-force list check for edits and for deletes run at most once per
                        // branch, however many items have those actions.
                        if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count > 0 )
                        {
                           AV341isValidouListaEdit = false ;
                           AV342isValidouListaDelete = false ;
                           AV367GXV12 = 1;
                           while ( AV367GXV12 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                           {
                              AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV367GXV12));
                              // An item with action 0 gets 849, naming SucCodAccion. None of the
                              // code-item errors in this update path increment AV117ErroSucursais.
                              if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion )
                              {
                                 AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                 AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 849;
                                 GXt_char2 = "";
                                 new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                 AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                 AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCodAccion", "", "", "", "", "", "", "", "");
                                 AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                 AV53isErroSucursais = true ;
                              }
                              else
                              {
                                 if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 1 )
                                 {
                                    // Unlike the insert path, both checks run separately here, so
                                    // an item with code 0 and no date reports 844 and 845
                                    // together.
                                    if ( 0 == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
                                    {
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 844;
                                       GXt_char2 = "";
                                       new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                       AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                       AV53isErroSucursais = true ;
                                    }
                                    if ( DateTime.MinValue == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia )
                                    {
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 845;
                                       GXt_char2 = "";
                                       new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                       AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                       AV53isErroSucursais = true ;
                                    }
                                    // An added code must not already exist under this RUT. P00LK16
                                    // fetches the stored branch name for the message. A match
                                    // gives 850 with the code and that name, and cancels the
                                    // process. The break leaves the whole code-item loop, so later
                                    // items of this branch go unchecked.
                                    AV49isIgual = false ;
                                    /* Using cursor P00LK16 */
                                    pr_default.execute(14, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
                                    while ( (pr_default.getStatus(14) != 101) )
                                    {
                                       A1EmpCodigo = P00LK16_A1EmpCodigo[0];
                                       n1EmpCodigo = P00LK16_n1EmpCodigo[0];
                                       A1687EmpSucCodDGI = P00LK16_A1687EmpSucCodDGI[0];
                                       A156EmpRuc = P00LK16_A156EmpRuc[0];
                                       A563EmpNomSucursal = P00LK16_A563EmpNomSucursal[0];
                                       A1691EmpSucSequencial = P00LK16_A1691EmpSucSequencial[0];
                                       A156EmpRuc = P00LK16_A156EmpRuc[0];
                                       A563EmpNomSucursal = P00LK16_A563EmpNomSucursal[0];
                                       AV271EmpNomSucursal = A563EmpNomSucursal;
                                       AV49isIgual = true ;
                                       if (true) break;
                                    }
                                    pr_default.close(14);
                                    if ( AV49isIgual )
                                    {
                                       AV53isErroSucursais = true ;
                                       AV116isCancelaProcesso = true;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 850;
                                       GXt_char2 = "";
                                       new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), StringUtil.Trim( AV271EmpNomSucursal), "", "", "", "", "", "", "");
                                       AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                       if (true) break;
                                    }
                                 }
                                 else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 2 )
                                 {
                                    // An edited code must already exist for this company. P00LK17
                                    // reads every matching row only to set the found flag, and if
                                    // none is found 852 names the code.
                                    AV369GXLvl1294 = 0;
                                    /* Using cursor P00LK17 */
                                    pr_default.execute(15, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
                                    while ( (pr_default.getStatus(15) != 101) )
                                    {
                                       A1687EmpSucCodDGI = P00LK17_A1687EmpSucCodDGI[0];
                                       A1EmpCodigo = P00LK17_A1EmpCodigo[0];
                                       n1EmpCodigo = P00LK17_n1EmpCodigo[0];
                                       A1691EmpSucSequencial = P00LK17_A1691EmpSucSequencial[0];
                                       AV369GXLvl1294 = 1;
                                       pr_default.readNext(15);
                                    }
                                    pr_default.close(15);
                                    if ( AV369GXLvl1294 == 0 )
                                    {
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 852;
                                       GXt_char2 = "";
                                       new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), "", "", "", "", "", "", "", "");
                                       AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                       AV53isErroSucursais = true ;
                                    }
                                    /* Using cursor P00LK18 */
                                    pr_default.execute(16, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia});
                                    while ( (pr_default.getStatus(16) != 101) )
                                    {
                                       A1688EmpSucFechaVigencia = P00LK18_A1688EmpSucFechaVigencia[0];
                                       n1688EmpSucFechaVigencia = P00LK18_n1688EmpSucFechaVigencia[0];
                                       A1687EmpSucCodDGI = P00LK18_A1687EmpSucCodDGI[0];
                                       A1EmpCodigo = P00LK18_A1EmpCodigo[0];
                                       n1EmpCodigo = P00LK18_n1EmpCodigo[0];
                                       A1691EmpSucSequencial = P00LK18_A1691EmpSucSequencial[0];
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 851;
                                       GXt_char2 = "";
                                       new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( context.localUtil.DToC( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 2, "/")), "", "", "", "", "", "", "", "");
                                       AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                       AV53isErroSucursais = true ;
                                       pr_default.readNext(16);
                                    }
                                    pr_default.close(16);
                                    // Done once per branch, on the first edited item. It asks
                                    // whether the submitted list still leaves at least one code in
                                    // force.
                                    if ( ! AV341isValidouListaEdit )
                                    {
                                       AV337isListaPossuiDataVigente = false ;
                                       AV336DataHoje = DateTimeUtil.Today( context);
                                       AV341isValidouListaEdit = true ;
                                       AV371GXV13 = 1;
                                       while ( AV371GXV13 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                                       {
                                          AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV371GXV13));
                                          // An item counts as in force when its date, with time
                                          // removed, is today or earlier and its action is 1 or 2.
                                          // Deletions never count. Example: a list holding only an
                                          // edit dated tomorrow leaves the flag false.
                                          if ( DateTimeUtil.ResetTime ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia ) <= DateTimeUtil.ResetTime ( AV336DataHoje ) )
                                          {
                                             if ( ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 1 ) || ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 2 ) )
                                             {
                                                AV337isListaPossuiDataVigente = true ;
                                             }
                                          }
                                          AV371GXV13 = (int)(AV371GXV13+1);
                                       }
                                       if ( ! AV337isListaPossuiDataVigente )
                                       {
                                          // When nothing in force remains in the request, the
                                          // stored codes that P00LK19 returns for this company and
                                          // today are copied into a scratch list, each marked as
                                          // action 2. AV340AuxCount holds how many rows were
                                          // returned.
                                          AV339AuxCodigosSucursal = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
                                          AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Clear();
                                          AV340AuxCount = 0;
                                          /* Using cursor P00LK19 */
                                          pr_default.execute(17, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV336DataHoje});
                                          while ( (pr_default.getStatus(17) != 101) )
                                          {
                                             A1688EmpSucFechaVigencia = P00LK19_A1688EmpSucFechaVigencia[0];
                                             n1688EmpSucFechaVigencia = P00LK19_n1688EmpSucFechaVigencia[0];
                                             A1EmpCodigo = P00LK19_A1EmpCodigo[0];
                                             n1EmpCodigo = P00LK19_n1EmpCodigo[0];
                                             A1687EmpSucCodDGI = P00LK19_A1687EmpSucCodDGI[0];
                                             A1691EmpSucSequencial = P00LK19_A1691EmpSucSequencial[0];
                                             AV340AuxCount = (int)(AV340AuxCount+1);
                                             AV338AuxCodigosSucursalItem = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
                                             AV338AuxCodigosSucursalItem.gxTpr_Succodsucursal = A1687EmpSucCodDGI;
                                             AV338AuxCodigosSucursalItem.gxTpr_Succodfechavigencia = A1688EmpSucFechaVigencia;
                                             AV338AuxCodigosSucursalItem.gxTpr_Succodaccion = 2;
                                             AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Add(AV338AuxCodigosSucursalItem, 0);
                                             pr_default.readNext(17);
                                          }
                                          pr_default.close(17);
                                          if ( AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Count > 0 )
                                          {
                                             // Each stored code is matched with request items that
                                             // carry the same code and a date after today. A match
                                             // decrements the count while it is above 1, and calls
                                             // S211 once it is 1 or less. Example: two stored
                                             // rows, each matched once by a future-dated item: the
                                             // first match lowers 2 to 1, the second calls S211.
                                             AV373GXV14 = 1;
                                             while ( AV373GXV14 <= AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Count )
                                             {
                                                AV338AuxCodigosSucursalItem = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Item(AV373GXV14));
                                                AV374GXV15 = 1;
                                                while ( AV374GXV15 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                                                {
                                                   AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV374GXV15));
                                                   if ( AV338AuxCodigosSucursalItem.gxTpr_Succodsucursal == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
                                                   {
                                                      if ( DateTimeUtil.ResetTime ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia ) > DateTimeUtil.ResetTime ( AV336DataHoje ) )
                                                      {
                                                         if ( ! ( AV340AuxCount > 1 ) )
                                                         {
                                                            S211( ) ;
                                                            if (returnInSub) return;
                                                         }
                                                         else
                                                         {
                                                            AV340AuxCount = (int)(AV340AuxCount-1);
                                                         }
                                                      }
                                                   }
                                                   AV374GXV15 = (int)(AV374GXV15+1);
                                                }
                                                AV373GXV14 = (int)(AV373GXV14+1);
                                             }
                                          }
                                          else
                                          {
                                             // No stored rows at all leads straight to S211.
                                             S211( ) ;
                                             if (returnInSub) return;
                                          }
                                       }
                                    }
                                 }
                                 else if ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 )
                                 {
                                    // A deleted code must exist for this company. When P00LK20
                                    // finds no row, 853 names the code.
                                    AV375GXLvl1386 = 0;
                                    /* Using cursor P00LK20 */
                                    pr_default.execute(18, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal});
                                    while ( (pr_default.getStatus(18) != 101) )
                                    {
                                       A1687EmpSucCodDGI = P00LK20_A1687EmpSucCodDGI[0];
                                       A1EmpCodigo = P00LK20_A1EmpCodigo[0];
                                       n1EmpCodigo = P00LK20_n1EmpCodigo[0];
                                       A1691EmpSucSequencial = P00LK20_A1691EmpSucSequencial[0];
                                       AV375GXLvl1386 = 1;
                                       pr_default.readNext(18);
                                    }
                                    pr_default.close(18);
                                    if ( AV375GXLvl1386 == 0 )
                                    {
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 853;
                                       GXt_char2 = "";
                                       new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                       AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal), 4, 0)), "", "", "", "", "", "", "", "");
                                       AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                       AV53isErroSucursais = true ;
                                    }
                                    // Same once-per-branch in-force check as for edits, here
                                    // triggered by the first deletion. Dates and actions 1 or 2
                                    // are tested in the same way.
                                    if ( ! AV342isValidouListaDelete )
                                    {
                                       AV337isListaPossuiDataVigente = false ;
                                       AV342isValidouListaDelete = true ;
                                       AV336DataHoje = DateTimeUtil.Today( context);
                                       AV376GXV16 = 1;
                                       while ( AV376GXV16 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                                       {
                                          AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV376GXV16));
                                          if ( DateTimeUtil.ResetTime ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia ) <= DateTimeUtil.ResetTime ( AV336DataHoje ) )
                                          {
                                             if ( ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 1 ) || ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 2 ) )
                                             {
                                                AV337isListaPossuiDataVigente = true ;
                                             }
                                          }
                                          AV376GXV16 = (int)(AV376GXV16+1);
                                       }
                                       if ( ! AV337isListaPossuiDataVigente )
                                       {
                                          AV339AuxCodigosSucursal = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
                                          AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Clear();
                                          AV340AuxCount = 0;
                                          /* Using cursor P00LK21 */
                                          pr_default.execute(19, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV336DataHoje});
                                          while ( (pr_default.getStatus(19) != 101) )
                                          {
                                             A1688EmpSucFechaVigencia = P00LK21_A1688EmpSucFechaVigencia[0];
                                             n1688EmpSucFechaVigencia = P00LK21_n1688EmpSucFechaVigencia[0];
                                             A1EmpCodigo = P00LK21_A1EmpCodigo[0];
                                             n1EmpCodigo = P00LK21_n1EmpCodigo[0];
                                             A1687EmpSucCodDGI = P00LK21_A1687EmpSucCodDGI[0];
                                             A1691EmpSucSequencial = P00LK21_A1691EmpSucSequencial[0];
                                             AV340AuxCount = (int)(AV340AuxCount+1);
                                             AV338AuxCodigosSucursalItem = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
                                             AV338AuxCodigosSucursalItem.gxTpr_Succodsucursal = A1687EmpSucCodDGI;
                                             AV338AuxCodigosSucursalItem.gxTpr_Succodfechavigencia = A1688EmpSucFechaVigencia;
                                             AV338AuxCodigosSucursalItem.gxTpr_Succodaccion = 2;
                                             AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Add(AV338AuxCodigosSucursalItem, 0);
                                             pr_default.readNext(19);
                                          }
                                          pr_default.close(19);
                                          if ( AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Count > 0 )
                                          {
                                             AV378GXV17 = 1;
                                             while ( AV378GXV17 <= AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Count )
                                             {
                                                AV338AuxCodigosSucursalItem = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV339AuxCodigosSucursal.gxTpr_Codigossucursal.Item(AV378GXV17));
                                                AV379GXV18 = 1;
                                                while ( AV379GXV18 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                                                {
                                                   AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV379GXV18));
                                                   // Unlike the edit path, a stored code here matches a
                                                   // request item by code alone, with no test that the
                                                   // request date lies in the future. The count is then
                                                   // decremented or S211 is called in the same way as
                                                   // for edits.
                                                   if ( AV338AuxCodigosSucursalItem.gxTpr_Succodsucursal == AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodsucursal )
                                                   {
                                                      if ( ! ( AV340AuxCount > 1 ) )
                                                      {
                                                         S211( ) ;
                                                         if (returnInSub) return;
                                                      }
                                                      else
                                                      {
                                                         AV340AuxCount = (int)(AV340AuxCount-1);
                                                      }
                                                   }
                                                   AV379GXV18 = (int)(AV379GXV18+1);
                                                }
                                                AV378GXV17 = (int)(AV378GXV17+1);
                                             }
                                          }
                                          else
                                          {
                                             S211( ) ;
                                             if (returnInSub) return;
                                          }
                                       }
                                    }
                                 }
                                 else
                                 {
                                    // Any code-item action other than 0 to 3 gives 854, naming
                                    // SucCodAccion.
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 854;
                                    GXt_char2 = "";
                                    new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucCodAccion", "", "", "", "", "", "", "", "");
                                    AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                    AV53isErroSucursais = true ;
                                 }
                              }
                              AV367GXV12 = (int)(AV367GXV12+1);
                           }
                           // A second pass over the items, run whatever errors were found above.
                           // Each item that is not a deletion has its date looked up for this
                           // company with P00LK22. An existing row with the same date gives 851
                           // and cancels the process, and the break stops the pass at the first
                           // clash.
                           AV380GXV19 = 1;
                           while ( AV380GXV19 <= AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
                           {
                              AV268SDTRegistroEmpresa_Sucursales_Codigos_Item = ((SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV27SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV380GXV19));
                              if ( ! ( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodaccion == 3 ) )
                              {
                                 AV49isIgual = false ;
                                 /* Using cursor P00LK22 */
                                 pr_default.execute(20, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia});
                                 while ( (pr_default.getStatus(20) != 101) )
                                 {
                                    A1688EmpSucFechaVigencia = P00LK22_A1688EmpSucFechaVigencia[0];
                                    n1688EmpSucFechaVigencia = P00LK22_n1688EmpSucFechaVigencia[0];
                                    A1EmpCodigo = P00LK22_A1EmpCodigo[0];
                                    n1EmpCodigo = P00LK22_n1EmpCodigo[0];
                                    A563EmpNomSucursal = P00LK22_A563EmpNomSucursal[0];
                                    A1691EmpSucSequencial = P00LK22_A1691EmpSucSequencial[0];
                                    A563EmpNomSucursal = P00LK22_A563EmpNomSucursal[0];
                                    AV271EmpNomSucursal = A563EmpNomSucursal;
                                    AV49isIgual = true ;
                                    if (true) break;
                                 }
                                 pr_default.close(20);
                                 if ( AV49isIgual )
                                 {
                                    AV53isErroSucursais = true ;
                                    AV116isCancelaProcesso = true;
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 851;
                                    GXt_char2 = "";
                                    new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                                    AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.Trim( context.localUtil.DToC( AV268SDTRegistroEmpresa_Sucursales_Codigos_Item.gxTpr_Succodfechavigencia, 2, "/")), "", "", "", "", "", "", "", "");
                                    AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                                    if (true) break;
                                 }
                              }
                              AV380GXV19 = (int)(AV380GXV19+1);
                           }
                        }
                     }
                     // The same two address checks as for inserts, again stopping after the first
                     // failing address.
                     if ( ! AV53isErroSucursais )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa)) )
                        {
                           new pblk002(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa, out  AV312SDTBlkEmailValidacao) ;
                           new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                           {
                              AV53isErroSucursais = true ;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
                              AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           }
                        }
                     }
                     if ( ! AV53isErroSucursais )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal)) )
                        {
                           new pblk002(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal, out  AV312SDTBlkEmailValidacao) ;
                           new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                           {
                              AV53isErroSucursais = true ;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 620;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
                              AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           }
                        }
                     }
                     // A passing update runs the same S181, S191 and S201 sequence as a passing
                     // insert.
                     if ( ! AV53isErroSucursais )
                     {
                        S181( ) ;
                        if (returnInSub) return;
                        if ( ! AV50isErroCertificado )
                        {
                           S191( ) ;
                           if (returnInSub) return;
                        }
                        S201( ) ;
                        if (returnInSub) return;
                     }
                  }
               }
               else if ( ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 5 ) || ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 6 ) || ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 4 ) )
               {
                  // Actions 4, 5 and 6 change the branch status. They share the company-code,
                  // ownership and partner-key checks with updates.
                  if ( 0L == AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo )
                  {
                     AV53isErroSucursais = true ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 165;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                     AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                     AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  }
                  else
                  {
                     // Only the first row of P00LK23 is used. It supplies the migration flag and
                     // the stored status. OV298auxEmpSucStatus keeps the previous value of
                     // AV298auxEmpSucStatus just before it is overwritten.
                     AV382GXLvl1582 = 0;
                     /* Using cursor P00LK23 */
                     pr_default.execute(21, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
                     while ( (pr_default.getStatus(21) != 101) )
                     {
                        A1EmpCodigo = P00LK23_A1EmpCodigo[0];
                        n1EmpCodigo = P00LK23_n1EmpCodigo[0];
                        A156EmpRuc = P00LK23_A156EmpRuc[0];
                        A1902EmpMigradaNube = P00LK23_A1902EmpMigradaNube[0];
                        n1902EmpMigradaNube = P00LK23_n1902EmpMigradaNube[0];
                        A1285EmpSucStatus = P00LK23_A1285EmpSucStatus[0];
                        OV298auxEmpSucStatus = AV298auxEmpSucStatus;
                        AV382GXLvl1582 = 1;
                        // A null migration column is treated like false, so AV297EmpMigradaNube is
                        // true only for a stored true.
                        if ( ! ( A1902EmpMigradaNube ) || P00LK23_n1902EmpMigradaNube[0] )
                        {
                           AV297EmpMigradaNube = false ;
                        }
                        else
                        {
                           AV297EmpMigradaNube = true ;
                        }
                        AV298auxEmpSucStatus = (short)(A1285EmpSucStatus);
                        if (true) break;
                     }
                     pr_default.close(21);
                     if ( AV382GXLvl1582 == 0 )
                     {
                        AV53isErroSucursais = true ;
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 219;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                        AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "");
                        AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     }
                     if ( ! AV53isErroSucursais )
                     {
                        AV383GXLvl1609 = 0;
                        /* Using cursor P00LK24 */
                        pr_default.execute(22, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, AV44PK});
                        while ( (pr_default.getStatus(22) != 101) )
                        {
                           A1EmpCodigo = P00LK24_A1EmpCodigo[0];
                           n1EmpCodigo = P00LK24_n1EmpCodigo[0];
                           A508EmpChaveParceiro = P00LK24_A508EmpChaveParceiro[0];
                           A169ProCodigo = P00LK24_A169ProCodigo[0];
                           AV383GXLvl1609 = 1;
                           pr_default.readNext(22);
                        }
                        pr_default.close(22);
                        if ( AV383GXLvl1609 == 0 )
                        {
                           AV53isErroSucursais = true ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 220;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV44PK, "", "", "", "", "", "", "");
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                        }
                     }
                     if ( ! AV53isErroSucursais )
                     {
                        // Maps the action to the new status: 4 gives 1, 5 gives 2, 6 gives 3.
                        // Action 4 is refused when the stored status is 3, the company is migrated
                        // and AV300isNuvem is false. That case sets only the error flag, and the
                        // else branch below adds the 454 error.
                        if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 4 )
                        {
                           if ( ( AV298auxEmpSucStatus == 3 ) && AV297EmpMigradaNube && ! AV300isNuvem )
                           {
                              AV53isErroSucursais = true ;
                           }
                           else
                           {
                              AV62EmpSucStatus = 1;
                           }
                        }
                        else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 5 )
                        {
                           AV62EmpSucStatus = 2;
                        }
                        else if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 6 )
                        {
                           AV62EmpSucStatus = 3;
                        }
                        if ( ! AV53isErroSucursais )
                        {
                           // S221 runs before pnuc151. pnuc151 receives the company code, the new
                           // status, the requester name, the requester email, the Licesplicencia
                           // value and AV279isCalculaSolLic, and it reports success through
                           // AV281isSucessoSolicitacao.
                           S221( ) ;
                           if (returnInSub) return;
                           new pnuc151(context ).execute(  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV62EmpSucStatus,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia,  AV279isCalculaSolLic, out  AV281isSucessoSolicitacao) ;
                           // On success, S181 and S191 run as for other passing branches, but S201
                           // is not called on this path.
                           if ( AV281isSucessoSolicitacao )
                           {
                              S181( ) ;
                              if (returnInSub) return;
                              if ( ! AV50isErroCertificado )
                              {
                                 S191( ) ;
                                 if (returnInSub) return;
                              }
                           }
                           else
                           {
                              // A failed request gives 934, filled with the company code and
                              // AV44PK. It is not counted in AV117ErroSucursais.
                              AV53isErroSucursais = true ;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 934;
                              GXt_char2 = "";
                              new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                              AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, StringUtil.LTrimStr( (decimal)(AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo), 10, 0), AV44PK, "", "", "", "", "", "", "");
                              AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                           }
                        }
                        else
                        {
                           // Reached only through the action-4 refusal above, since the flag was
                           // clear on entry to this block. Error 454 is added without cancelling
                           // the process.
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 454;
                           GXt_char2 = "";
                           new pcfe025(context ).execute(  454,  0, out  GXt_char2) ;
                           AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                           AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                        }
                     }
                  }
               }
               else
               {
                  // Any branch action not handled above (for example 3 or 7) gives 247, naming
                  // SucAccion. It is not counted.
                  AV53isErroSucursais = true ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 247;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char2) ;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char2;
                  AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "SucAccion", "", "", "", "", "", "", "", "");
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               }
               AV356GXV4 = (int)(AV356GXV4+1);
            }
            // With company action 1, the whole registration fails when the error count reaches the
            // number of branches. Example: 3 branches with AV117ErroSucursais rising from 0 to 3
            // gives 3 <= 3, so the process is cancelled. A branch that failed only with uncounted
            // errors such as 165 or 850 does not add to the count.
            if ( ( AV48auxContador <= AV117ErroSucursais ) && ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 ) )
            {
               AV116isCancelaProcesso = true;
               AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 230;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               // The branch result is attached together with the company-level error, and the flag
               // that follows prevents the final condition from adding it again.
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
               AV343isJaAdicionouErroSucursalEmpresa = true ;
            }
            // When AV253isLimpaBase is set, pnuc358 is started through executeSubmit with the RUT
            // and AV263NovoAmbienteLicenca, and no result is read back here.
            if ( AV253isLimpaBase )
            {
               new pnuc358(context ).executeSubmit(  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV263NovoAmbienteLicenca) ;
            }
         }
         // The branch result is attached when the error flag is still set at the end and the 230
         // block has not already attached it, or when it holds errors of an earlier branch and no
         // passing branch has attached it (S201 does). This keeps it from appearing twice.
         if ( ( ( AV53isErroSucursais ) && ( ! AV343isJaAdicionouErroSucursalEmpresa ) ) || ( ( AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Count > 0 ) && ( AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.IndexOf(AV33SDTRegistroEmpresaRetorno_Sucursales) == 0 ) ) )
         {
            AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Sucursales.Add(AV33SDTRegistroEmpresaRetorno_Sucursales, 0);
         }
      }
   }

}
