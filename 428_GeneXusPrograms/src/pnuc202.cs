/*
 * Converts a text-based company registration request into a typed registration structure and hands
 * it back through an out parameter. Numeric text is parsed into short or long values, and yes/no
 * style flags are kept only when they match an allowed value, otherwise blanked. Date strings are
 * passed through pcfe028, and the nested lists of solutions, branches, branch codes and users are
 * rebuilt item by item. All state lives in instance fields that the entry points fill before
 * ExecutePrivate runs and read back afterwards. The input is also modified during the run, because
 * four emission flags are normalized in place and returned through the ref parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// A single-run procedure: the input, the output and every loop cursor are instance fields, so
   /// one instance should not run two conversions at once. Each entry point overwrites the input
   /// and output fields before running.
   /// </summary>
   public class pnuc202 : GXProcedure
   {
      /// <summary>
      /// Standalone construction: the procedure builds its own context, loads the data stores into
      /// it and marks itself as main. The IsMain flag later makes cleanup close the context's
      /// connections.
      /// </summary>
      public pnuc202( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded construction: the caller's context is shared and IsMain stays false, so cleanup
      /// leaves the shared connections open for the caller.
      /// </summary>
      public pnuc202( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. It stores the request, creates the output, runs initialize and
      /// then ExecutePrivate, and finally copies both fields back to the caller. The request comes
      /// back through ref because ExecutePrivate rewrites some of its emission flags.
      /// </summary>
      public void execute( ref SdtSDTEntradaRegistroEmpresa aP0_SDTEntradaRegistroEmpresa ,
                           out SdtSDTRegistroEmpresa aP1_SDTRegistroEmpresa )
      {
         this.AV8SDTEntradaRegistroEmpresa = aP0_SDTEntradaRegistroEmpresa;
         this.AV9SDTRegistroEmpresa = new SdtSDTRegistroEmpresa(context) ;
         // initialize reassigns AV9SDTRegistroEmpresa to a new empty object, so the object created
         // just above is replaced. The structure the caller receives is the one that initialize
         // creates and ExecutePrivate fills.
         initialize();
         ExecutePrivate();
         // The write-back runs after ExecutePrivate, which has already called cleanup, so
         // connections may be closed by then but the populated objects are still reachable.
         aP0_SDTEntradaRegistroEmpresa=this.AV8SDTEntradaRegistroEmpresa;
         aP1_SDTRegistroEmpresa=this.AV9SDTRegistroEmpresa;
      }

      /// <summary>
      /// Function-style wrapper around execute. It returns the filled output directly, while the
      /// request is still passed by ref and therefore comes back with its normalized flags.
      /// </summary>
      public SdtSDTRegistroEmpresa executeUdp( ref SdtSDTEntradaRegistroEmpresa aP0_SDTEntradaRegistroEmpresa )
      {
         // The out argument goes into the aP1_SDTRegistroEmpresa field only as a target. The value
         // returned is read from AV9SDTRegistroEmpresa, which execute has already filled.
         execute(ref aP0_SDTEntradaRegistroEmpresa, out aP1_SDTRegistroEmpresa);
         return AV9SDTRegistroEmpresa ;
      }

      /// <summary>
      /// Same field setup as execute, but the run is handed to SubmitImpl from the GXProcedure base
      /// instead of calling initialize and ExecutePrivate here. The output is copied back as soon
      /// as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref SdtSDTEntradaRegistroEmpresa aP0_SDTEntradaRegistroEmpresa ,
                                 out SdtSDTRegistroEmpresa aP1_SDTRegistroEmpresa )
      {
         this.AV8SDTEntradaRegistroEmpresa = aP0_SDTEntradaRegistroEmpresa;
         this.AV9SDTRegistroEmpresa = new SdtSDTRegistroEmpresa(context) ;
         // Unlike execute, this path does not call initialize itself before the run starts.
         SubmitImpl();
         aP0_SDTEntradaRegistroEmpresa=this.AV8SDTEntradaRegistroEmpresa;
         aP1_SDTRegistroEmpresa=this.AV9SDTRegistroEmpresa;
      }

      /// <summary>
      /// Fills AV9SDTRegistroEmpresa from AV8SDTEntradaRegistroEmpresa in a fixed order: header and
      /// company data, email sending and download settings, emission flags, certificate, VAT flag,
      /// solutions, and then each branch with its codes, licence, users, integration and printing
      /// settings. It ends by calling cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The header key is copied unchanged. It is the only field taken from the request's
         // Encabezado group.
         AV9SDTRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk = AV8SDTEntradaRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk;
         // Numeric text is parsed with NumberUtil.Val using "." as the decimal separator, rounded
         // to 18 decimals with banker's rounding and then cast. The decimal-to-short cast
         // truncates toward zero, so "3.7" becomes 3. A value outside short range, such as
         // "40000", makes the decimal conversion throw OverflowException.
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion = (short)(Math.Round(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion, "."), 18, MidpointRounding.ToEven));
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora = (short)(Math.Round(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora, "."), 18, MidpointRounding.ToEven));
         // The month and day of the authorizing resolution are copied as they arrive. Only the
         // action and the year go through numeric parsing.
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido = (short)(Math.Round(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido, "."), 18, MidpointRounding.ToEven));
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
         // The resolution number is cast to long rather than short, so it accepts values well
         // beyond 32767, such as "123456789".
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora = (long)(Math.Round(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora, "."), 18, MidpointRounding.ToEven));
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
         // Source and target property names differ in this group (usuario to user, contrasena to
         // senha, puerto to port, remitente to remetente). Each target is filled from its renamed
         // source one to one, without any conversion.
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailuser = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailusuario;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailsenha = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailcontrasena;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailport = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailpuerto;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremetente = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremitente;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailnombreremetente = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailnombreremitente;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailssl = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailssl;
         // Only the values 2, 3, 4 and 5 are carried over. Any other value, including 1 or 0,
         // leaves the target at whatever the freshly created output object holds. For example, 7
         // in the request is not copied.
         if ( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos == 2 )
         {
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos = 2;
         }
         else if ( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos == 3 )
         {
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos = 3;
         }
         else if ( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos == 4 )
         {
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos = 4;
         }
         else if ( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos == 5 )
         {
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos = 5;
         }
         // The download settings are likewise renamed field by field, for example descargaguardar
         // to entgravar and descargacantidadleidos to qtddownload. No values are converted.
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentuser = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescarga;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentsenha = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargacontrasena;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlenthost = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargahost;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentport = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargapuerto;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentssl = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargassl;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentgravar = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargaguardar;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentdirgravar = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargadirectorioguardar;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargacantidadleidos;
         // These four checks rewrite the request object itself: any emission flag that is not
         // exactly "S" or "N" is set to "". The comparison is case-sensitive, so "s" becomes "".
         // Because the request is returned by ref, the caller sees the normalized value.
         if ( StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "S") != 0 && StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "N") != 0 )
         {
            AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = "";
         }
         if ( StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "S") != 0 && StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "N") != 0 )
         {
            AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector = "";
         }
         if ( StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "S") != 0 && StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "N") != 0 )
         {
            AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion = "";
         }
         if ( StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "S") != 0 && StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "N") != 0 )
         {
            AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice = "";
         }
         // These copies run after the normalization above, so each emission flag in the output is
         // "S", "N" or "".
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice;
         // Only the certificate action is parsed as a number. The alias, password, certificate
         // content and state are copied as-is.
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion = (short)(Math.Round(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion, "."), 18, MidpointRounding.ToEven));
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital;
         AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
         // The VAT-up-to-date flag defaults to "S". Only an exact "N" yields "N". Blank or
         // whitespace input gives "S", and so does any other text: "n" gives "S", and so does "X".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia)) )
         {
            if ( StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia, "N") == 0 )
            {
               AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia = "N";
            }
            else
            {
               AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia = "S";
            }
         }
         else
         {
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia = "S";
         }
         // The request lists are read with 1-based indexes from 1 to Count, so an empty list skips
         // the loop and the output list is left as it was.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Count )
         {
            AV22SDTEntradaRegistroEmpresa_Soluciones = ((SdtSDTEntradaRegistroEmpresa_Empresa_Solucion)AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Item(AV24GXV1));
            // A new output item is created on each pass so that the items added to the list do not
            // share one object.
            AV23SDTRegistroEmpresa_Soluciones = new SdtSDTRegistroEmpresa_Empresa_Solucion(context);
            AV23SDTRegistroEmpresa_Soluciones.gxTpr_Solaccion = (short)(Math.Round(NumberUtil.Val( AV22SDTEntradaRegistroEmpresa_Soluciones.gxTpr_Solaccion, "."), 18, MidpointRounding.ToEven));
            // The product code is stored as the value NumberUtil.Val returns, without the rounding
            // and cast used for the action field.
            AV23SDTRegistroEmpresa_Soluciones.gxTpr_Solcodproducto = NumberUtil.Val( AV22SDTEntradaRegistroEmpresa_Soluciones.gxTpr_Solcodproducto, ".");
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Add(AV23SDTRegistroEmpresa_Soluciones, 0);
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // Outer branch loop. Every branch in the request produces exactly one output branch,
         // which is appended at the end of the loop body after its nested lists and settings are
         // filled.
         AV25GXV2 = 1;
         while ( AV25GXV2 <= AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
         {
            AV14SDTEntradaRegistroEmpresa_Sucursales = ((SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal)AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV25GXV2));
            // A fresh output branch per pass keeps the codes and users added below separate for
            // each branch.
            AV15SDTRegistroEmpresa_Sucursales = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucaccion, "."), 18, MidpointRounding.ToEven));
            // The company code of each branch is parsed and rounded like other numbers but cast to
            // long.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Empcodigo, "."), 18, MidpointRounding.ToEven));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Succiudad;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Suclogo;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Suclogonombre = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Suclogonombre;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Suctelefono;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Suctelefono2;
            // The counter for the codes loop is reset to 1 for each branch before its codes are
            // walked.
            AV26GXV3 = 1;
            while ( AV26GXV3 <= AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
            {
               AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem = ((SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV26GXV3));
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodaccion = (short)(Math.Round(NumberUtil.Val( AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodaccion, "."), 18, MidpointRounding.ToEven));
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodsucursal = AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodsucursal;
               // The shared date field is reset to MinValue before each conversion call, and the
               // same field is reused later for the licence date.
               GXt_dtime1 = DateTime.MinValue;
               // The validity date text is trimmed and passed to pcfe028 with a second argument of
               // 1. The DateTime it returns is stored on the output code item. Unlike the licence
               // date below, this call is made even when the text is empty.
               new GeneXus.Programs.pcfe028(context ).execute( StringUtil.Trim( AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodfechavigencia), 1, out  GXt_dtime1) ;
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodfechavigencia = GXt_dtime1;
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Add(AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem, 0);
               AV26GXV3 = (int)(AV26GXV3+1);
            }
            // The licence action is parsed into AV17LicAccion. The check that follows uses it, but
            // the output value is then set from the request by the next statement whatever the
            // check found.
            AV17LicAccion = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion, "."), 18, MidpointRounding.ToEven));
            if ( AV17LicAccion == 1 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion = 1;
            }
            // The output licence action always ends up as the parsed request value, for example
            // "2" becomes 2.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion, "."), 18, MidpointRounding.ToEven));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente, "."), 18, MidpointRounding.ToEven));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liclimpiardatos = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liclimpiardatos;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante;
            // The production start day is copied as-is, while the month and year that follow are
            // parsed into shorts.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion, "."), 18, MidpointRounding.ToEven));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion, "."), 18, MidpointRounding.ToEven));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora;
            // The first daily report date is converted only when it is non-blank after
            // right-trimming. Otherwise the output field keeps the value it had in the newly
            // created branch.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario)) )
            {
               GXt_dtime1 = DateTime.MinValue;
               // Unlike the branch code date, this text is passed to pcfe028 without trimming.
               new GeneXus.Programs.pcfe028(context ).execute( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario, 1, out  GXt_dtime1) ;
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario = GXt_dtime1;
            }
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial;
            // Users are rebuilt per branch with their own 1-based counter, reset to 1 for each
            // branch.
            AV27GXV4 = 1;
            while ( AV27GXV4 <= AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
            {
               AV13SDTEntradaRegistroEmpresa_UsuariosItem = ((SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem)AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV27GXV4));
               AV12SDTRegistroEmpresa_Usuarios = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem(context);
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usraccion = (short)(Math.Round(NumberUtil.Val( AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usraccion, "."), 18, MidpointRounding.ToEven));
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrcontrasena = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrcontrasena;
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrcorreoacceso = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrcorreoacceso;
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrestado = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrestado;
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrnombre = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrnombre;
               // The profile is parsed as a long, while the user action above is parsed as a
               // short.
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrperfil = (long)(Math.Round(NumberUtil.Val( AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrperfil, "."), 18, MidpointRounding.ToEven));
               // The login value is copied only when it is 1 or 2. The text round trip returns the
               // same number: 2 formats as " 2" and parses back to 2. Any other value leaves the
               // new user item's login at its initial value.
               if ( AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrlogin == 1 || AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrlogin == 2 )
               {
                  AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrlogin = (short)(Math.Round(NumberUtil.Val( StringUtil.Str( (decimal)(AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrlogin), 2, 0), "."), 18, MidpointRounding.ToEven));
               }
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Add(AV12SDTRegistroEmpresa_Usuarios, 0);
               AV27GXV4 = (int)(AV27GXV4+1);
            }
            // For the integration settings only the action is parsed. The remaining integration
            // flags and host values are copied without checks.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintaccion = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintaccion, "."), 18, MidpointRounding.ToEven));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
            // The printing action is parsed. Below it, each printing flag is filtered to an
            // allowed set or blanked.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Impaccion = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Impaccion, "."), 18, MidpointRounding.ToEven));
            // Pattern used for most printing flags: the comparison upper-cases the input, but the
            // original text is what gets stored. So "s" passes and is stored as "s", while "x" or
            // "" is stored as "".
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio = "";
            }
            // The partner fields use a different rule: any non-blank text is copied, and blank or
            // whitespace-only text is stored as "".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner)) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociocorreopartner = "";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware)) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocionomsoftware = "";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner)) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossociositiopartner = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens = "";
            }
            // The font flag accepts only "P" or "M" and, unlike its neighbours, compares without
            // upper-casing, so "p" is stored as "".
            if ( StringUtil.StrCmp(AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte, "P") == 0 || StringUtil.StrCmp(AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte, "M") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo = "";
            }
            // The report version text is parsed to a number and then mapped back to text. A parsed
            // 1 is stored as "1" and a parsed 3 as "3", and any value outside 1 to 3 becomes "".
            AV16ImpVersionRepImpresa = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa, "."), 18, MidpointRounding.ToEven));
            if ( AV16ImpVersionRepImpresa == 1 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa = "1";
            }
            else if ( AV16ImpVersionRepImpresa == 2 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa = "3";
            }
            else if ( AV16ImpVersionRepImpresa == 3 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa = "3";
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa = "";
            }
            // The A5 sheet flags follow the same "S"/"N" pattern as the A4 group, checked on the
            // request's A5 sub-structure.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5 = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5 = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5 = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5 = "";
            }
            // The roll settings, together with their 80 and 110 sub-groups, use the same
            // case-insensitive "S"/"N" filter.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110 = "";
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110 = "";
            }
            // The print management flag follows the same "S"/"N" filter as the other printing
            // options.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion), "S") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion), "N") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion = "";
            }
            // The print management type is converted only for exactly "1", "2" or "3". Other text,
            // including blank, leaves the output at its initial numeric value.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo), "1") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo), "2") == 0 || StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo), "3") == 0 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo = (short)(Math.Round(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo, "."), 18, MidpointRounding.ToEven));
            }
            // The finished branch is appended only after all its nested data is set. Its codes and
            // users were added directly to its own lists.
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Add(AV15SDTRegistroEmpresa_Sucursales, 0);
            AV25GXV2 = (int)(AV25GXV2+1);
         }
         // cleanup runs at the end of ExecutePrivate, before execute copies the results back to
         // the caller.
         cleanup();
      }

      /// <summary>
      /// Closes cursors and, only when this instance created its own context, that context's
      /// connections, then calls ExitApp. An instance built with a caller's context leaves the
      /// connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates empty instances for the output and every loop item, and resets the date field.
      /// execute calls it after creating the output, so its AV9SDTRegistroEmpresa is the object
      /// that gets filled and returned.
      /// </summary>
      public override void initialize( )
      {
         AV9SDTRegistroEmpresa = new SdtSDTRegistroEmpresa(context);
         AV22SDTEntradaRegistroEmpresa_Soluciones = new SdtSDTEntradaRegistroEmpresa_Empresa_Solucion(context);
         AV23SDTRegistroEmpresa_Soluciones = new SdtSDTRegistroEmpresa_Empresa_Solucion(context);
         AV14SDTEntradaRegistroEmpresa_Sucursales = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal(context);
         AV15SDTRegistroEmpresa_Sucursales = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
         AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
         AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV13SDTEntradaRegistroEmpresa_UsuariosItem = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem(context);
         AV12SDTRegistroEmpresa_Usuarios = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem(context);
      }

      /// <summary>
      /// Holds the branch licence action parsed from the request for the check made before the
      /// licence fields are copied.
      /// </summary>
      private short AV17LicAccion ;
      /// <summary>
      /// Parsed report version number that drives the mapping to the stored version text.
      /// </summary>
      private short AV16ImpVersionRepImpresa ;
      /// <summary>
      /// Loop cursors for the solutions, branches, branch codes and users lists, each starting at 1
      /// because the collections are read 1-based.
      /// </summary>
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private int AV26GXV3 ;
      private int AV27GXV4 ;
      /// <summary>
      /// Receives each DateTime from pcfe028 and is reset to MinValue before every call.
      /// </summary>
      private DateTime GXt_dtime1 ;
      /// <summary>
      /// The request being converted. Its emission flags are rewritten in place during
      /// ExecutePrivate.
      /// </summary>
      private SdtSDTEntradaRegistroEmpresa AV8SDTEntradaRegistroEmpresa ;
      /// <summary>
      /// Not read by this class. The entry points use their own parameters of the same name, which
      /// hide this field.
      /// </summary>
      private SdtSDTEntradaRegistroEmpresa aP0_SDTEntradaRegistroEmpresa ;
      /// <summary>
      /// The output structure under construction. It is replaced by initialize and then returned to
      /// the caller.
      /// </summary>
      private SdtSDTRegistroEmpresa AV9SDTRegistroEmpresa ;
      private SdtSDTEntradaRegistroEmpresa_Empresa_Solucion AV22SDTEntradaRegistroEmpresa_Soluciones ;
      private SdtSDTRegistroEmpresa_Empresa_Solucion AV23SDTRegistroEmpresa_Soluciones ;
      private SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal AV14SDTEntradaRegistroEmpresa_Sucursales ;
      private SdtSDTRegistroEmpresa_Empresa_DatosSucursal AV15SDTRegistroEmpresa_Sucursales ;
      private SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem ;
      private SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem ;
      private SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem AV13SDTEntradaRegistroEmpresa_UsuariosItem ;
      private SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem AV12SDTRegistroEmpresa_Usuarios ;
      /// <summary>
      /// Serves as the out target in executeUdp. Its value is never read within this class.
      /// </summary>
      private SdtSDTRegistroEmpresa aP1_SDTRegistroEmpresa ;
   }

}
