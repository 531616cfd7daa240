/*
 * Converts an SDTEntradaRegistroEmpresa input, whose numeric fields arrive as text, into a typed
 * SDTRegistroEmpresa output. Text numbers are parsed, flag fields are checked against a small set
 * of allowed values, and date texts go through pcfe028. A call to execute or executeUdp stores the
 * input and a fresh output on the instance, runs initialize to create the work objects, then runs
 * executePrivate, which does the whole mapping and ends by calling cleanup. The mapping covers the
 * header, the company data, Tipoemision, Certificadodigital, the Soluciones list and the
 * Sucursales list, and inside each Sucursales item its Codigossucursal, Licenciamento, Usuarios,
 * Confintegracion and Impresion parts. executeSubmit runs the same steps on a new instance on a
 * thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Data.NTier;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClassesWrapper;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// Every intermediate value lives in an instance field, so one instance can serve only one run
   /// at a time. executeSubmit builds a new instance rather than reusing the caller's.
   /// </summary>
   public class pnuc202 : GXProcedure
   {
      /// <summary>
      /// Licaccion of the current Sucursales item, parsed from text. It is overwritten for every
      /// item, so it only holds a value while that item is being mapped.
      /// </summary>
      short AV17LicAccion ;
      /// <summary>
      /// Impversionrepimpresa of the current Sucursales item, parsed from text. It only selects
      /// which text is written back to the output field and is never stored itself.
      /// </summary>
      short AV16ImpVersionRepImpresa ;
      /// <summary>
      /// AV26GXV1 through AV29GXV4 are 1-based loop counters over Soluciones, Sucursales,
      /// Codigossucursal and Usuarios, in that order. AV28GXV3 and AV29GXV4 are reset to 1 for each
      /// Sucursales item.
      /// </summary>
      int AV26GXV1 ;
      int AV27GXV2 ;
      int AV28GXV3 ;
      int AV29GXV4 ;
      /// <summary>
      /// Receives the DateTime that pcfe028 hands back through its out parameter. It is set to
      /// DateTime.MinValue before each call and is shared by both date conversions.
      /// </summary>
      DateTime GXt_dtime1 ;
      /// <summary>
      /// Serves only as the out target when executeUdp calls execute. executeUdp returns
      /// AV9SDTRegistroEmpresa directly, so this field is never read as a result.
      /// </summary>
      SdtSDTRegistroEmpresa aP1_SDTRegistroEmpresa ;
      /// <summary>
      /// The caller's input object, held by reference. executePrivate clears invalid Tipoemision
      /// flags on this object itself, so the caller sees those changes after the call.
      /// </summary>
      SdtSDTEntradaRegistroEmpresa AV8SDTEntradaRegistroEmpresa ;
      SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal AV14SDTEntradaRegistroEmpresa_Sucursales ;
      SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem ;
      SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem AV13SDTEntradaRegistroEmpresa_UsuariosItem ;
      SdtSDTEntradaRegistroEmpresa_Empresa_Solucion AV22SDTEntradaRegistroEmpresa_Soluciones ;
      /// <summary>
      /// The output being built. execute and executeSubmit replace it with a new object before each
      /// run.
      /// </summary>
      SdtSDTRegistroEmpresa AV9SDTRegistroEmpresa ;
      SdtSDTRegistroEmpresa_Empresa_DatosSucursal AV15SDTRegistroEmpresa_Sucursales ;
      SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem ;
      SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem AV12SDTRegistroEmpresa_Usuarios ;
      SdtSDTRegistroEmpresa_Empresa_Solucion AV23SDTRegistroEmpresa_Soluciones ;
      /// <summary>
      /// Standalone use: builds its own context, loads the data stores and marks the instance as
      /// main. Because of that mark, cleanup also closes the connections of this context.
      /// </summary>
      public pnuc202( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context and marks the instance as not main. cleanup
      /// therefore leaves the caller's connections open.
      /// </summary>
      public pnuc202( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The result is handed back through aP1_SDTRegistroEmpresa only
      /// after executePrivate, and with it cleanup, has finished.
      /// </summary>
      public void execute( SdtSDTEntradaRegistroEmpresa aP0_SDTEntradaRegistroEmpresa ,
                           out SdtSDTRegistroEmpresa aP1_SDTRegistroEmpresa )
      {
         this.AV8SDTEntradaRegistroEmpresa = aP0_SDTEntradaRegistroEmpresa;
         // A new output object on every call keeps items added to Soluciones and Sucursales by an
         // earlier run out of this one.
         this.AV9SDTRegistroEmpresa = new SdtSDTRegistroEmpresa(context) ;
         // initialize must come before executePrivate, because it creates the work objects and
         // resets context.Gx_err to 0.
         initialize();
         executePrivate();
         aP1_SDTRegistroEmpresa=this.AV9SDTRegistroEmpresa;
      }

      /// <summary>
      /// Same as execute, but returns the output as a value so the procedure can be used inside an
      /// expression.
      /// </summary>
      public SdtSDTRegistroEmpresa executeUdp( SdtSDTEntradaRegistroEmpresa aP0_SDTEntradaRegistroEmpresa )
      {
         execute(aP0_SDTEntradaRegistroEmpresa, out aP1_SDTRegistroEmpresa);
         return AV9SDTRegistroEmpresa ;
      }

      /// <summary>
      /// Asynchronous entry point. Input and output are set on a separate pnuc202 built with the
      /// parameterless constructor, so the worker owns its own context and closes its own
      /// connections.
      /// </summary>
      public void executeSubmit( SdtSDTEntradaRegistroEmpresa aP0_SDTEntradaRegistroEmpresa ,
                                 out SdtSDTRegistroEmpresa aP1_SDTRegistroEmpresa )
      {
         pnuc202 objpnuc202;
         objpnuc202 = new pnuc202();
         objpnuc202.AV8SDTEntradaRegistroEmpresa = aP0_SDTEntradaRegistroEmpresa;
         objpnuc202.AV9SDTRegistroEmpresa = new SdtSDTRegistroEmpresa(context) ;
         // Copies the submit settings of the calling context onto the new instance's context
         // before initialize runs on it.
         objpnuc202.context.SetSubmitInitialConfig(context);
         objpnuc202.initialize();
         // The callback is wrapped by GXProcedure.PropagateCulture, and the new instance is passed
         // as its state. This method returns without waiting for the work on the pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc202);
         aP1_SDTRegistroEmpresa=this.AV9SDTRegistroEmpresa;
      }

      /// <summary>
      /// Runs on the pool thread. It casts the state back to pnuc202 and runs its executePrivate.
      /// Any exception is written to the event log through GXUtil.SaveToEventLog and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc202)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Does the whole mapping, top level first and then each list in input order, and calls
      /// cleanup at the end. Numeric text is turned into numbers with NumberUtil.Val using "." as
      /// the decimal separator, then narrowed with a cast to short or long where the output field
      /// needs it.
      /// </summary>
      void executePrivate( )
      {
         // The header key is copied as is, with no parsing.
         this.AV9SDTRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk = this.AV8SDTEntradaRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk;
         // Empaccion, Empanoresautorizadora and Empdiasconfrecibido are parsed and narrowed to
         // short, and Empnumresautorizadora to long. The other company fields in this block are
         // copied unchanged.
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion = (short)(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion, "."));
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora = (short)(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora, "."));
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido = (short)(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido, "."));
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora = (long)(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora, "."));
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
         // Only the exact texts "S" and "N" survive; the compare is case-sensitive. Any other
         // value, for example "s", " S" or "X", is cleared to an empty string on the input object.
         // The same rule applies to Emiconector, Emidigitacion and Emiwebservice below.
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
         // These copies read the input after the cleanup above, so each output flag ends as "S",
         // "N" or empty.
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice;
         // Only Ceraccion is parsed; alias, password, digital and state are copied unchanged.
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion = (short)(NumberUtil.Val( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Ceraccion, "."));
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerapodo;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cercontrasena;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerdigital;
         this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado = AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Certificadodigital.gxTpr_Cerestado;
         // Empivaaldia defaults to "S". Empty or whitespace-only input gives "S", exactly "N"
         // gives "N", and anything else, such as "n" or "X", also gives "S", because the compare
         // is case-sensitive.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia)) )
         {
            if ( StringUtil.StrCmp(AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia, "N") == 0 )
            {
               this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia = "N";
            }
            else
            {
               this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia = "S";
            }
         }
         else
         {
            this.AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia = "S";
         }
         // Walks Soluciones from item 1 to Count. An empty list gives no iterations and leaves the
         // output list as the new output object holds it.
         AV26GXV1 = 1;
         while ( AV26GXV1 <= AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Count )
         {
            AV22SDTEntradaRegistroEmpresa_Soluciones = ((SdtSDTEntradaRegistroEmpresa_Empresa_Solucion)AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Item(AV26GXV1));
            // A new output object for each item. Reusing one object would put the same reference
            // into the list several times, and later items would overwrite earlier ones.
            AV23SDTRegistroEmpresa_Soluciones = new SdtSDTRegistroEmpresa_Empresa_Solucion(context);
            AV23SDTRegistroEmpresa_Soluciones.gxTpr_Solaccion = (short)(NumberUtil.Val( AV22SDTEntradaRegistroEmpresa_Soluciones.gxTpr_Solaccion, "."));
            // Solcodproducto is parsed without a narrowing cast, unlike Solaccion.
            AV23SDTRegistroEmpresa_Soluciones.gxTpr_Solcodproducto = NumberUtil.Val( AV22SDTEntradaRegistroEmpresa_Soluciones.gxTpr_Solcodproducto, ".");
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Soluciones.Add(AV23SDTRegistroEmpresa_Soluciones, 0);
            AV26GXV1 = (int)(AV26GXV1+1);
         }
         // Walks Sucursales from item 1 to Count. Each item builds one complete output object,
         // which is added to the output only after all of its parts are filled.
         AV27GXV2 = 1;
         while ( AV27GXV2 <= AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Count )
         {
            AV14SDTEntradaRegistroEmpresa_Sucursales = ((SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal)AV8SDTEntradaRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Item(AV27GXV2));
            // A fresh object per Sucursales item, for the same reason as with Soluciones; its
            // nested lists start as the new object holds them.
            AV15SDTRegistroEmpresa_Sucursales = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucaccion = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucaccion, "."));
            // Empcodigo is parsed and narrowed to long; the text fields that follow are copied
            // unchanged.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Empcodigo, "."));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucapodo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucapodo;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Succiudad = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Succiudad;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Succorreorepimpresa;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Succorreorespsucursal;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucdepartamento;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucdomfiscal;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucinfadicional;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Suclogo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Suclogo;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Suctelefono;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Suctelefono2 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Suctelefono2;
            // Walks this item's Codigossucursal. The counter restarts at 1 for every Sucursales
            // item.
            AV28GXV3 = 1;
            while ( AV28GXV3 <= AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Count )
            {
               AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem = ((SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem)AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Item(AV28GXV3));
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
               // Succodaccion is parsed to short; Succodsucursal is copied as text.
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodaccion = (short)(NumberUtil.Val( AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodaccion, "."));
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodsucursal = AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodsucursal;
               // Reset so that GXt_dtime1 does not hold the date of the previous call before
               // pcfe028 runs.
               GXt_dtime1 = (DateTime)(DateTime.MinValue);
               // The date text is trimmed on both sides and passed to pcfe028 together with 1;
               // whatever DateTime pcfe028 returns is stored in Succodfechavigencia.
               new GeneXus.Programs.pcfe028(context ).execute(  StringUtil.Trim( AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodfechavigencia), 1, out  GXt_dtime1) ;
               AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem.gxTpr_Succodfechavigencia = GXt_dtime1;
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Codigossucursal.Add(AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem, 0);
               AV28GXV3 = (int)(AV28GXV3+1);
            }
            AV17LicAccion = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion, "."));
            if ( AV17LicAccion == 1 )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion = 1;
            }
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion, "."));
            // Licambiente, Licmescomienzoproduccion and Licanocomienzoproduccion are parsed to
            // short, like Licaccion. The other Licenciamento fields are copied unchanged.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente, "."));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liclimpiardatos = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liclimpiardatos;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion, "."));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion, "."));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora;
            // pcfe028 runs only when the text has something other than trailing spaces. Otherwise
            // Licfechaprimeroreportediario keeps the value the new output object was created with.
            // Unlike the code-item date, this text is passed untrimmed.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario)) )
            {
               GXt_dtime1 = (DateTime)(DateTime.MinValue);
               new GeneXus.Programs.pcfe028(context ).execute(  AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario, 1, out  GXt_dtime1) ;
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario = GXt_dtime1;
            }
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial;
            // Walks this item's Usuarios; the counter restarts at 1 for every Sucursales item.
            AV29GXV4 = 1;
            while ( AV29GXV4 <= AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Usuarios.Count )
            {
               AV13SDTEntradaRegistroEmpresa_UsuariosItem = ((SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem)AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Usuarios.Item(AV29GXV4));
               AV12SDTRegistroEmpresa_Usuarios = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem(context);
               // Usraccion is parsed to short and Usrperfil to long; password, access mail, state
               // and name are copied unchanged.
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usraccion = (short)(NumberUtil.Val( AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usraccion, "."));
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrcontrasena = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrcontrasena;
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrcorreoacceso = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrcorreoacceso;
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrestado = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrestado;
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrnombre = AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrnombre;
               AV12SDTRegistroEmpresa_Usuarios.gxTpr_Usrperfil = (long)(NumberUtil.Val( AV13SDTEntradaRegistroEmpresa_UsuariosItem.gxTpr_Usrperfil, "."));
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Usuarios.Add(AV12SDTRegistroEmpresa_Usuarios, 0);
               AV29GXV4 = (int)(AV29GXV4+1);
            }
            // In Confintegracion only Confintaccion is parsed. The remaining fields are copied
            // unchanged, without the S/N check used for Impresion.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintaccion = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintaccion, "."));
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintconvertirxmladenda;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintdatosavanzados;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintvalidardatos;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintformatorepimpresa;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confinthostrespuesta;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintmodoenvio;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintqrcode;
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Confintegracion.gxTpr_Confintxmlentreempresas;
            // Impaccion is parsed to short. The Impresion flags below are not parsed but checked
            // one by one.
            AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Impaccion = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Impaccion, "."));
            // The pattern used for most Impresion flags: the upper-cased text must be "S" or "N",
            // but the original text is what gets copied. So "s" stays "s", while "", "X" or "Si"
            // become an empty string.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impcotacao = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impdatossocio = "";
            }
            // Partner fields only drop values that are empty or whitespace-only, which become an
            // empty string. Any other text, including trailing spaces, is copied unchanged.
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
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impmediosdepago = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confgeneral.gxTpr_Impresaltaradenda = "";
            }
            // The same S/N rule, applied to the Confhojaa4 flags.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impcodiitem = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdatosemisor = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdescrecmontoneto = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impdesrecitens = "";
            }
            // Impfonte is compared without upper-casing, so only exact "P" or "M" are kept; "p" or
            // "m" become an empty string.
            if ( ( StringUtil.StrCmp(AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte, "P") == 0 ) || ( StringUtil.StrCmp(AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte, "M") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impfonte = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impindfacturacion = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impmontototal = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impsubtottopo = "";
            }
            // Parsed to short only to choose the text written back; the parsed number itself is
            // not stored.
            AV16ImpVersionRepImpresa = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa4.gxTpr_Impversionrepimpresa, "."));
            // A parsed 1 writes "1", a parsed 3 writes "3", and any value outside 1 to 3, such as
            // 4, writes an empty string.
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
            // The same S/N rule, applied to the Confhojaa5 flags.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdescrecmontonetoa5 = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impmontototala5 = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impsubtottopoa5 = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confhoja.gxTpr_Confhojaa5.gxTpr_Impdatosemisora5 = "";
            }
            // The same S/N rule, applied to the Confrollo flag and to its Confrollo80 and
            // Confrollo110 sub-objects.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Impadendadebajototales = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo80.gxTpr_Imppercivarollo = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impdescrecmontoneto110 = "";
            }
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110 = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confrollo.gxTpr_Confrollo110.gxTpr_Impsubtottopo110 = "";
            }
            // The same S/N rule for Impgestionimpresion.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion), "N") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion = AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion;
            }
            else
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresion = "";
            }
            // Only the exact texts "1", "2" or "3" are parsed into the short field. Upper has no
            // effect on digits. Any other value skips the assignment, so the field keeps the value
            // the new object was created with.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo), "2") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo), "3") == 0 ) )
            {
               AV15SDTRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo = (short)(NumberUtil.Val( AV14SDTEntradaRegistroEmpresa_Sucursales.gxTpr_Impresion.gxTpr_Confimpresion.gxTpr_Impgestionimpresiontipo, "."));
            }
            // The Sucursales item is added only after all of its lists and settings are filled.
            AV9SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Sucursales.Add(AV15SDTRegistroEmpresa_Sucursales, 0);
            AV27GXV2 = (int)(AV27GXV2+1);
         }
         // Runs at the end of every run, both for execute and for the submitted copy.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance built its own context (IsMain), then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// No cursors are opened in this procedure, so there is nothing to close here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates placeholder objects for every item variable; each loop replaces them with the
      /// current item before use. It also resets context.Gx_err to 0 before the mapping starts.
      /// </summary>
      public override void initialize( )
      {
         AV22SDTEntradaRegistroEmpresa_Soluciones = new SdtSDTEntradaRegistroEmpresa_Empresa_Solucion(context);
         AV23SDTRegistroEmpresa_Soluciones = new SdtSDTRegistroEmpresa_Empresa_Solucion(context);
         AV14SDTEntradaRegistroEmpresa_Sucursales = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal(context);
         AV15SDTRegistroEmpresa_Sucursales = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal(context);
         AV21SDTEntradaRegistroEmpresa_Sucursales_CodigosSucursalItem = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
         AV20SDTRegistroEmpresa_Sucursales_CodigosSucursalItem = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem(context);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV13SDTEntradaRegistroEmpresa_UsuariosItem = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem(context);
         AV12SDTRegistroEmpresa_Usuarios = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem(context);
         context.Gx_err = 0;
      }

   }

}
