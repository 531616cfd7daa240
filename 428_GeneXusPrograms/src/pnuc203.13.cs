/*
 * Subroutines of a procedure that work on shared AV and A fields: licensing results, a
 * status-change check, web addresses and cleanup. S281 calls pnuc344 when the licensing action is
 * 1 and copies its nonzero errors into the return structure. On code 100 it reads the stored
 * status and hands off to S301, which passes the company name on to pnuc642. S251 fetches the two
 * addresses and the AV182isTemWL flag that S261 then writes to the company row, so S251 must run
 * first. S191 compares the stored and new branch status to set AV279isCalculaSolLic, and cleanup
 * commits before it closes anything.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      protected void S281( )
      {
         // Licensing is processed only when Licaccion equals 1; any other value falls to the else
         // branch, which can only set the default-license flags.
         if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion == 1 )
         {
            new GeneXus.Programs.pnuc344(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, ref  AV27SDTRegistroEmpresa_Sucursales, out  AV135isCadLicDefault, out  AV54isErroLicenciamento, out  AV255isLimpaBaseParm, out  AV258LicErrorCode, out  AV259LicErrorDsc, out  AV256ParmSDTRegistroEmpresaRetorno_Sucursales) ;
            AV390GXV20 = 1;
            // The collection is 1-based, so the counter runs from 1 to Count inclusive.
            while ( AV390GXV20 <= AV256ParmSDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Count )
            {
               AV257SdtLicErros = ((SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem)AV256ParmSDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Item(AV390GXV20));
               // Items whose error code is 0 are skipped, so only nonzero codes reach the returned
               // error list.
               if ( ! ( 0 == AV257SdtLicErros.gxTpr_Sucerrcod ) )
               {
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV257SdtLicErros, 0);
               }
               AV390GXV20 = (int)(AV390GXV20+1);
            }
            // Code 100 copies the requested environment, fetches message 228 and reads the stored
            // status, while any other code is returned as an error item.
            if ( AV258LicErrorCode == 100 )
            {
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
               GXt_char2 = "";
               new GeneXus.Programs.pcfe025(context ).execute(  228,  0, out  GXt_char2) ;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licmsgretorno = GXt_char2;
               /* Using cursor P00LK73 */
               pr_default.execute(71, new Object[] {AV100EmpCodigo});
               // The loop breaks after the first row, so only one record is used; if none matches,
               // Licestado and Licsucestado keep their earlier values.
               while ( (pr_default.getStatus(71) != 101) )
               {
                  A169ProCodigo = P00LK73_A169ProCodigo[0];
                  A1EmpCodigo = P00LK73_A1EmpCodigo[0];
                  n1EmpCodigo = P00LK73_n1EmpCodigo[0];
                  A1435EmpStatusLicenca = P00LK73_A1435EmpStatusLicenca[0];
                  A1285EmpSucStatus = P00LK73_A1285EmpSucStatus[0];
                  A1285EmpSucStatus = P00LK73_A1285EmpSucStatus[0];
                  // The status value returned by plic019 becomes Licestado, and the branch status
                  // from the same row becomes Licsucestado.
                  new GeneXus.Programs.plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV181EmpStatusLicCriptografada, out  AV202isLicencaValida, out  AV277dataUltimaConsultaLicenca) ;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licestado = AV181EmpStatusLicCriptografada;
                  AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licsucestado = A1285EmpSucStatus;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(71);
               S301( ) ;
               // S301 may set returnInSub, and this check makes S281 stop at once when it does.
               if (returnInSub) return;
            }
            else
            {
               GXt_char2 = "";
               // Message 229 is paired with an error item that carries the code and description
               // pnuc344 returned.
               new GeneXus.Programs.pcfe025(context ).execute(  229,  0, out  GXt_char2) ;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Licenciamento.gxTpr_Licmsgretorno = GXt_char2;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = AV258LicErrorCode;
               AV46SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = AV259LicErrorDsc;
               AV33SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            }
            // The base is flagged for clearing only when pnuc344 asked for it and reported no
            // licensing error; the new environment is kept for later steps.
            if ( AV255isLimpaBaseParm && ! AV54isErroLicenciamento )
            {
               AV253isLimpaBase = true;
               AV263NovoAmbienteLicenca = AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
            }
         }
         else
         {
            if ( AV27SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion == 1 )
            {
               // With no licensing action, a branch action of 1 marks the default license
               // registration and clears the error flag.
               AV135isCadLicDefault = true;
               AV54isErroLicenciamento = false;
            }
         }
      }

      /// <summary>
      /// The result is false whenever the stored environment is not 3. Otherwise it is true except
      /// for the status changes 1 to 2 and 2 to 1. For example, stored 3 with new 2 reaches the
      /// final else and gives true.
      /// </summary>
      protected void S191( )
      {
         /* Using cursor P00LK74 */
         pr_default.execute(72, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
         while ( (pr_default.getStatus(72) != 101) )
         {
            A169ProCodigo = P00LK74_A169ProCodigo[0];
            A1EmpCodigo = P00LK74_A1EmpCodigo[0];
            n1EmpCodigo = P00LK74_n1EmpCodigo[0];
            A451EmpAmbiente = P00LK74_A451EmpAmbiente[0];
            A1285EmpSucStatus = P00LK74_A1285EmpSucStatus[0];
            A1285EmpSucStatus = P00LK74_A1285EmpSucStatus[0];
            // The previous value is saved in OV280 before the stored status overwrites it.
            OV280AntigoStatusEmpresa = AV280AntigoStatusEmpresa;
            AV282ValEmpAmbiente = A451EmpAmbiente;
            AV280AntigoStatusEmpresa = A1285EmpSucStatus;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(72);
         // If the cursor returned no row, AV282 and AV280 keep whatever values they held before
         // this call.
         if ( AV282ValEmpAmbiente != 3 )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 1 ) && ( AV62EmpSucStatus == 2 ) )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 1 ) && ( AV62EmpSucStatus == 3 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else if ( ( AV280AntigoStatusEmpresa == 2 ) && ( AV62EmpSucStatus == 1 ) )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 2 ) && ( AV62EmpSucStatus == 3 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else if ( ( AV280AntigoStatusEmpresa == 3 ) && ( AV62EmpSucStatus == 1 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else
         {
            AV279isCalculaSolLic = true;
         }
      }

      protected void S261( )
      {
         if ( ! AV182isTemWL )
         {
            // When AV182isTemWL is false, the Dorravia address from S251 is blanked, so S261
            // writes an empty string to EmpHstRetLinks.
            AV296WsvDireccionDorraVia = "";
         }
         /* Using cursor P00LK75 */
         pr_default.execute(73, new Object[] {AV100EmpCodigo});
         while ( (pr_default.getStatus(73) != 101) )
         {
            A1EmpCodigo = P00LK75_A1EmpCodigo[0];
            n1EmpCodigo = P00LK75_n1EmpCodigo[0];
            A1005EmpEndDorraviaWeb = P00LK75_A1005EmpEndDorraviaWeb[0];
            n1005EmpEndDorraviaWeb = P00LK75_n1005EmpEndDorraviaWeb[0];
            A1272EmpHstRetLinks = P00LK75_A1272EmpHstRetLinks[0];
            n1272EmpHstRetLinks = P00LK75_n1272EmpHstRetLinks[0];
            // Both columns are replaced only when the web address is nonblank; otherwise the row's
            // current values are written back unchanged.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289WsvDireccionWeb)) )
            {
               A1005EmpEndDorraviaWeb = StringUtil.Trim( AV289WsvDireccionWeb);
               n1005EmpEndDorraviaWeb = false;
               A1272EmpHstRetLinks = StringUtil.Trim( AV296WsvDireccionDorraVia);
               n1272EmpHstRetLinks = false;
            }
            /* Using cursor P00LK76 */
            pr_default.execute(74, new Object[] {n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1272EmpHstRetLinks, A1272EmpHstRetLinks, n1EmpCodigo, A1EmpCodigo});
            pr_default.close(74);
            // Marking TNUC007 as updated keeps cached queries on that table from serving the old
            // values.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(73);
      }

      protected void S251( )
      {
         // The outputs fill AV296, AV289 and AV182isTemWL, which S261 reads.
         new GeneXus.Programs.pnuc455(context ).execute(  AV44PK, out  AV296WsvDireccionDorraVia, out  AV289WsvDireccionWeb, out  AV182isTemWL) ;
      }

      protected void S301( )
      {
         /* Using cursor P00LK78 */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial)) )
         {
            // A blank incoming name is replaced by the name stored for the same Emprut; if no row
            // matches, AV316 keeps its prior value.
            pr_default.execute(76, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
            while ( (pr_default.getStatus(76) != 101) )
            {
               A156EmpRuc = P00LK78_A156EmpRuc[0];
               A810EmpRazSocial = P00LK78_A810EmpRazSocial[0];
               AV316AuxEmpRazSocial = A810EmpRazSocial;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(76);
         }
         else
         {
            AV316AuxEmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
         }
         // The call gets the identifier, the resolved name, the requested environment and the
         // partner key from the branch input.
         new GeneXus.Programs.pnuc642(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV316AuxEmpRazSocial,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente,  AV27SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner) ;
      }

      public override void cleanup( )
      {
         // The commit comes before cursors and connections close, so pending updates such as the
         // one in S261 are written.
         context.CommitDataStores( "pnuc203",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this procedure runs as the main program, which leaves
         // a caller's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
