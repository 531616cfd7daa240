/*
 * Applies the digital certificate section of a company registration payload
 * (AV8SDTRegistroEmpresa) to the database. With action code 1 it writes a representative row
 * through cursor 40 and a certificate row through cursor 41, each keyed by a number obtained from
 * pnuc019, then calls pcfe120 and pnuc245. With action code 2 it reads the certificates matching
 * the company and alias through cursor 42 and rewrites each one's state through cursor 43. In both
 * branches, when the payload state is "A", pdel003 runs before the writes and pnuc342 runs after
 * them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// Any action value other than 1 or 2 skips both branches, and only the copy into the return
      /// payload at the end runs.
      /// </summary>
      protected void S171( )
      {
         if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 1 )
         {
            // Each A field is paired with an n flag, and setting the flag to false makes the
            // cursor send the value instead of NULL.
            A1361RepEmiRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
            n1361RepEmiRuc = false;
            A1535ReqArqBase64 = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital;
            n1535ReqArqBase64 = false;
            A1536ReqArqTipo = 1;
            n1536ReqArqTipo = false;
            // GXt_int4 receives pnuc019's out value for "TNUC009", which becomes the
            // representative key. AV248RepCodigo keeps it so the certificate row can point back to
            // it later (A244CerRepCodigo).
            GXt_int4 = AV248RepCodigo;
            new pnuc019(context ).execute( "TNUC009", out  GXt_int4) ;
            AV248RepCodigo = GXt_int4;
            A193RepCodigo = AV248RepCodigo;
            A194RepTipo = 5;
            A1318RepNomeCompleto = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
            n1318RepNomeCompleto = false;
            // The parameters follow cursor 40's definition, with each null flag placed just before
            // its value. Adding or reordering columns must keep that pairing.
            pr_default.execute(40, new Object[] {A193RepCodigo, A194RepTipo, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
            pr_default.close(40);
            // Marks the table as changed so cached query results for it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
            // A status of 1 only sets Gx_err and the GXM_noupdate message. Execution goes on, so
            // the certificate row below is still written.
            if ( (pr_default.getStatus(40) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
            {
               new pdel003(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  "INA") ;
            }
            A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
            // pnuc005 supplies the key given to Encrypt64. The stored password can only be read
            // back with that same key.
            GXt_char2 = A181EmpSenhaCert;
            new pnuc005(context ).execute( out  GXt_char2) ;
            A181EmpSenhaCert = Encrypt64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena, GXt_char2);
            n181EmpSenhaCert = false;
            A174CerID = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
            n174CerID = false;
            A180CerAtivoInativo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
            n180CerAtivoInativo = false;
            // The certificate sequence comes from a separate pnuc019 counter
            // ("TNUC007Certificados"), independent of the representative code.
            GXt_int4 = AV153CerSequencial;
            new pnuc019(context ).execute( "TNUC007Certificados", out  GXt_int4) ;
            AV153CerSequencial = GXt_int4;
            A173CerSequencial = AV153CerSequencial;
            A245CerRepTipo = 5;
            n245CerRepTipo = false;
            A244CerRepCodigo = AV248RepCodigo;
            n244CerRepCodigo = false;
            A175CerType = 1;
            n175CerType = false;
            A182CerUsaSistemaFirma = "N";
            // The X509 certificate, expiry, issuer, serial and requester values are not taken from
            // the payload. They come from procedure variables that this routine reads but never
            // assigns.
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
            // Every new certificate gets a fixed value of 30 for CerDiaNotLimite.
            A985CerDiaNotLimite = 30;
            n985CerDiaNotLimite = false;
            pr_default.execute(41, new Object[] {A156EmpRuc, A173CerSequencial, n174CerID, A174CerID, n175CerType, A175CerType, n244CerRepCodigo, A244CerRepCodigo, n245CerRepTipo, A245CerRepTipo, n179CerX509Certificate, A179CerX509Certificate, n180CerAtivoInativo, A180CerAtivoInativo, n181EmpSenhaCert, A181EmpSenhaCert, A182CerUsaSistemaFirma, n984CerFchVencimiento, A984CerFchVencimiento, n985CerDiaNotLimite, A985CerDiaNotLimite, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, n1602CerRequerenteDoc, A1602CerRequerenteDoc});
            pr_default.close(41);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
            if ( (pr_default.getStatus(41) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The collection is rebuilt on each call, so earlier entries never leak into it. It
            // holds the codes 41, 42 and 43, each paired with 0, and is passed to pcfe120 together
            // with DateTime.MinValue and a zero type.
            AV77CollectionNotCodigo.Clear();
            AV77CollectionNotCodigo.Add((short)(41), 0);
            AV77CollectionNotCodigo.Add((short)(42), 0);
            AV77CollectionNotCodigo.Add((short)(43), 0);
            AV74EmptyDate = DateTime.MinValue;
            AV78BrancoCFETipo = 0;
            new pcfe120(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  AV78BrancoCFETipo,  "",  0,  4,  0,  AV77CollectionNotCodigo,  AV74EmptyDate) ;
            // pnuc245 receives 5, the same type written to RepTipo and CerRepTipo, along with the
            // sequence just assigned.
            new pnuc245(context ).execute( 5,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV153CerSequencial) ;
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
            {
               new pnuc342(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
            }
         }
         else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion == 2 )
         {
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
            {
               new pdel003(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0,  "INA") ;
            }
            /* Using cursor P00LK44 */
            pr_default.execute(42, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo});
            // Status 101 marks the end of the rows. Every certificate matching the RUC and alias
            // gets the payload state. AV153CerSequencial ends up holding the sequence of the last
            // row read. If no row matches, it keeps its previous value, and that value is what
            // pnuc245 receives.
            while ( (pr_default.getStatus(42) != 101) )
            {
               A174CerID = P00LK44_A174CerID[0];
               n174CerID = P00LK44_n174CerID[0];
               A156EmpRuc = P00LK44_A156EmpRuc[0];
               A180CerAtivoInativo = P00LK44_A180CerAtivoInativo[0];
               n180CerAtivoInativo = P00LK44_n180CerAtivoInativo[0];
               A173CerSequencial = P00LK44_A173CerSequencial[0];
               // The state just fetched from the row is replaced by the payload state before
               // cursor 43 writes it back with the row's key (EmpRuc, CerSequencial).
               A180CerAtivoInativo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
               n180CerAtivoInativo = false;
               AV153CerSequencial = A173CerSequencial;
               pr_default.execute(43, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, A156EmpRuc, A173CerSequencial});
               pr_default.close(43);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
               pr_default.readNext(42);
            }
            pr_default.close(42);
            new pnuc245(context ).execute( 5,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  AV153CerSequencial) ;
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado, "A") == 0 )
            {
               new pnuc342(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
            }
         }
         // This copy runs for every action value. The expiry comes from AV69CerFchVencimiento, not
         // from the incoming payload.
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerfchvencimiento = AV69CerFchVencimiento;
      }

   }

}
