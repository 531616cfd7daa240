/*
 * Saves the digital certificate carried in a company registration record, then copies its alias,
 * state and expiry into the return record. Action code 1 inserts a representative row into TNUC009
 * and a certificate row into TNUC007Certificados, taking both keys from pnuc019. It then clears
 * certificate notifications and registers the company as its own representative. Action code 2
 * rewrites the state of existing certificates that match the company and alias. The routine shares
 * the A-prefixed row fields, AV248RepCodigo and AV153CerSequencial between steps, so each key must
 * be fetched before the rows that use it.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class pnuc203 : GXProcedure
	{
		protected void S191( )
		{
			/* 'SALVAR CERTIFICADO' Routine */
			returnInSub = false;
			// Ceraccion 1 inserts and 2 changes state; any other value skips both branches but
			// still fills the return record below.
			if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 1 )
			{
				/*
					INSERT RECORD ON TABLE TNUC009

				*/
				A1361RepEmiRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
				n1361RepEmiRuc = false;
				A1535ReqArqBase64 = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital;
				n1535ReqArqBase64 = false;
				A1536ReqArqTipo = 1;
				n1536ReqArqTipo = false;
				GXt_int4 = AV248RepCodigo;
				// pnuc019 returns the next code for the named table through its out parameter, and
				// the GXt_int4 temporary carries it back.
				new pnuc019(context ).execute(  "TNUC009", out  GXt_int4) ;
				AV248RepCodigo = GXt_int4;
				A193RepCodigo = AV248RepCodigo;
				A194RepTipo = 5;
				A1318RepNomeCompleto = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
				n1318RepNomeCompleto = false;
				// Each n-flag set to false just above marks its paired value as non-null for
				// insert statement 42.
				pr_default.execute(42, new Object[] {A193RepCodigo, A194RepTipo, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
				pr_default.close(42);
				pr_default.SmartCacheProvider.SetUpdated("TNUC009");
				// Status 1 only records an error code and message; the routine carries on and
				// still inserts the certificate.
				if ( (pr_default.getStatus(42) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					// When the incoming state is "A", pdel003 is called with "INA" before the new
					// certificate row is written.
					new pdel003(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  "INA") ;
				}
				A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
				GXt_char2 = A181EmpSenhaCert;
				// The key returned by pnuc005 is the one used to encrypt the certificate password
				// before it is stored.
				new pnuc005(context ).execute( out  GXt_char2) ;
				A181EmpSenhaCert = Encrypt64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena, GXt_char2);
				n181EmpSenhaCert = false;
				A174CerID = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
				n174CerID = false;
				A180CerAtivoInativo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
				n180CerAtivoInativo = false;
				GXt_int4 = AV153CerSequencial;
				new pnuc019(context ).execute(  "TNUC007Certificados", out  GXt_int4) ;
				AV153CerSequencial = GXt_int4;
				A173CerSequencial = AV153CerSequencial;
				A245CerRepTipo = 5;
				n245CerRepTipo = false;
				// Linking to AV248RepCodigo with type 5 ties the certificate to the representative
				// row inserted above.
				A244CerRepCodigo = AV248RepCodigo;
				n244CerRepCodigo = false;
				A175CerType = 1;
				n175CerType = false;
				A182CerUsaSistemaFirma = "N";
				// These certificate details come from variables filled elsewhere in the procedure;
				// this routine does not set them.
				A179CerX509Certificate = AV68CerX509Certificate;
				n179CerX509Certificate = false;
				A984CerFchVencimiento = AV69CerFchVencimiento;
				n984CerFchVencimiento = false;
				A1066CerIssuerName = AV70CerIssuerName;
				n1066CerIssuerName = false;
				A1067CerSerialNumber = AV71CerSerialNumber;
				n1067CerSerialNumber = false;
				A1602CerRequerenteDoc = AV213CerRequerenteDoc;
				n1602CerRequerenteDoc = false;
				// A 30-day notice period before expiry, as the block comment below describes.
				A985CerDiaNotLimite = 30;
				n985CerDiaNotLimite = false;
				pr_default.execute(43, new Object[] {A156EmpRuc, A173CerSequencial, n174CerID, A174CerID, n175CerType, A175CerType, n244CerRepCodigo, A244CerRepCodigo, n245CerRepTipo, A245CerRepTipo, n179CerX509Certificate, A179CerX509Certificate, n180CerAtivoInativo, A180CerAtivoInativo, n181EmpSenhaCert, A181EmpSenhaCert, A182CerUsaSistemaFirma, n984CerFchVencimiento, A984CerFchVencimiento, n985CerDiaNotLimite, A985CerDiaNotLimite, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, n1602CerRequerenteDoc, A1602CerRequerenteDoc});
				pr_default.close(43);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados");
				// Same handling as for statement 42: a failed insert sets Gx_err to 1 and the
				// routine continues.
				if ( (pr_default.getStatus(43) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/*
					DELETE FROM NOTIFICACION TIPOS NOTIFICACION : CERTIFICADO BRANCO, CERTIFICADO A VENCER, CERTIFICADO VENCIDO
					PROCESOS : CERTIFICADO BRANCO, CERTIFICADO VENCIDO E DIA DE NOTIFICACION DO CERTIFICADO ANTES DE 1 MES(30DIA) DE SEU VENCIMIENTO 

				*/
				AV77CollectionNotCodigo.Clear();
				AV77CollectionNotCodigo.Add(41, 0);
				AV77CollectionNotCodigo.Add(42, 0);
				AV77CollectionNotCodigo.Add(43, 0);
				// DateTime.MinValue is passed to pcfe120 as an empty date.
				AV74EmptyDate = DateTime.MinValue;
				AV78BrancoCFETipo = 0;
				new pcfe120(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  AV78BrancoCFETipo,  "",  0,  4,  0,  AV77CollectionNotCodigo,  AV74EmptyDate) ;
				/*
					REGISTRA CERTIFICADOS COMO EMPRESAS REPRESENTANTES DE SI MESMAS 

				*/
				new pnuc245(context ).execute(  5,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV153CerSequencial) ;
				// pnuc342 runs only for an active certificate, and only after pnuc245 has
				// registered it.
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					new pnuc342(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
				}
			}
			else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 2 )
			{
				/*
					INATIVAR / ATIVAR CERTIFICADO  

				*/
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					new pdel003(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  "INA") ;
				}
				// Cursor 44 reads certificates that match the company's RUC and the alias, until
				// status 101 means no rows are left.
				pr_default.execute(44, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
				while ( (pr_default.getStatus(44) != 101) )
				{
					A174CerID = P00LK46_A174CerID[0];
					n174CerID = P00LK46_n174CerID[0];
					A156EmpRuc = P00LK46_A156EmpRuc[0];
					A180CerAtivoInativo = P00LK46_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00LK46_n180CerAtivoInativo[0];
					A173CerSequencial = P00LK46_A173CerSequencial[0];
					// The stored state is overwritten with the requested one and written back by
					// update statement 45.
					A180CerAtivoInativo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
					n180CerAtivoInativo = false;
					// AV153CerSequencial ends up as the last matched row's sequence and is passed
					// to pnuc245; if no row matched, it keeps its earlier value.
					AV153CerSequencial = A173CerSequencial;
					pr_default.execute(45, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, A156EmpRuc, A173CerSequencial});
					pr_default.close(45);
					pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados");
					pr_default.readNext(44);
				}
				pr_default.close(44);
				/*
					REGISTRA CERTIFICADOS COMO EMPRESAS REPRESENTANTES DE SI MESMAS 

				*/
				new pnuc245(context ).execute(  5,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV153CerSequencial) ;
				if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
				{
					new pnuc342(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
				}
			}
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
			// AV69CerFchVencimiento is the same expiry date stored on the inserted certificate in
			// action 1.
			AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerfchvencimiento = AV69CerFchVencimiento;
		}

	}

}
