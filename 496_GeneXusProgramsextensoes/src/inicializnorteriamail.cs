/*
 * Runs a GeneXus procedure that hands back thirteen Ext values through out parameters. execute
 * clears the instance's AV fields, calls initialize and then executePrivate, and copies the fields
 * into the caller's out arguments. executeUdp wraps execute so that the last value comes back as
 * the return value. executeSubmit instead queues the run on a thread-pool thread using a second
 * instance. The two constructors decide whether the procedure owns a fresh context or shares the
 * caller's.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs.extensoes {
   public partial class inicializnorteriamail : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own GxContext, loads the data stores into it, marks the
      /// procedure as main and sets "Blank" as the default theme. executeSubmit relies on this
      /// constructor for its background instance.
      /// </summary>
      public inicializnorteriamail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so data stores and settings come from the caller,
      /// and IsMain is false.
      /// </summary>
      public inicializnorteriamail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out long aP0_ExtSeq ,
                           out string aP1_ExtNombre ,
                           out string aP2_ExtDescripcion ,
                           out string aP3_ExtEstado ,
                           out short aP4_ExtActivaPor ,
                           out string aP5_ExtMiradaPor ,
                           out string aP6_ExtIcono ,
                           out string aP7_ExtImagenMin ,
                           out string aP8_ExtImagen ,
                           out string aP9_ExtColor ,
                           out string aP10_ExtURLMasInfo ,
                           out string aP11_ExtPantallaAcceso ,
                           out string aP12_ExtParametros )
      {
         // Each field is reset before the run, so values left by an earlier call on the same
         // instance do not leak into this call's outputs.
         this.AV21ExtSeq = 0 ;
         this.AV19ExtNombre = "" ;
         this.AV13ExtDescripcion = "" ;
         this.AV14ExtEstado = "" ;
         this.AV11ExtActivaPor = 0 ;
         this.AV18ExtMiradaPor = "" ;
         this.AV15ExtIcono = "" ;
         this.AV17ExtImagenMin = "" ;
         this.AV16ExtImagen = "" ;
         this.AV12ExtColor = "" ;
         this.AV22ExtURLMasInfo = "" ;
         this.AV20ExtPantallaAcceso = "" ;
         this.AV23ExtParametros = "" ;
         // initialize must run before executePrivate. The out arguments are assigned only after
         // executePrivate returns, so if it throws, the caller receives none of them.
         initialize();
         executePrivate();
         aP0_ExtSeq=this.AV21ExtSeq;
         aP1_ExtNombre=this.AV19ExtNombre;
         aP2_ExtDescripcion=this.AV13ExtDescripcion;
         aP3_ExtEstado=this.AV14ExtEstado;
         aP4_ExtActivaPor=this.AV11ExtActivaPor;
         aP5_ExtMiradaPor=this.AV18ExtMiradaPor;
         aP6_ExtIcono=this.AV15ExtIcono;
         aP7_ExtImagenMin=this.AV17ExtImagenMin;
         aP8_ExtImagen=this.AV16ExtImagen;
         aP9_ExtColor=this.AV12ExtColor;
         aP10_ExtURLMasInfo=this.AV22ExtURLMasInfo;
         aP11_ExtPantallaAcceso=this.AV20ExtPantallaAcceso;
         aP12_ExtParametros=this.AV23ExtParametros;
      }

      /// <summary>
      /// Same run as execute, but it exposes only twelve out parameters and returns the thirteenth
      /// value, AV23ExtParametros, as its result.
      /// </summary>
      public string executeUdp( out long aP0_ExtSeq ,
                                out string aP1_ExtNombre ,
                                out string aP2_ExtDescripcion ,
                                out string aP3_ExtEstado ,
                                out short aP4_ExtActivaPor ,
                                out string aP5_ExtMiradaPor ,
                                out string aP6_ExtIcono ,
                                out string aP7_ExtImagenMin ,
                                out string aP8_ExtImagen ,
                                out string aP9_ExtColor ,
                                out string aP10_ExtURLMasInfo ,
                                out string aP11_ExtPantallaAcceso )
      {
         // This method has no aP12_ExtParametros parameter, so the last out argument binds to the
         // private field of that name, and the value is then returned from AV23ExtParametros.
         execute(out aP0_ExtSeq, out aP1_ExtNombre, out aP2_ExtDescripcion, out aP3_ExtEstado, out aP4_ExtActivaPor, out aP5_ExtMiradaPor, out aP6_ExtIcono, out aP7_ExtImagenMin, out aP8_ExtImagen, out aP9_ExtColor, out aP10_ExtURLMasInfo, out aP11_ExtPantallaAcceso, out aP12_ExtParametros);
         return AV23ExtParametros ;
      }

      public void executeSubmit( out long aP0_ExtSeq ,
                                 out string aP1_ExtNombre ,
                                 out string aP2_ExtDescripcion ,
                                 out string aP3_ExtEstado ,
                                 out short aP4_ExtActivaPor ,
                                 out string aP5_ExtMiradaPor ,
                                 out string aP6_ExtIcono ,
                                 out string aP7_ExtImagenMin ,
                                 out string aP8_ExtImagen ,
                                 out string aP9_ExtColor ,
                                 out string aP10_ExtURLMasInfo ,
                                 out string aP11_ExtPantallaAcceso ,
                                 out string aP12_ExtParametros )
      {
         // A separate instance, built with its own context, keeps the background run's fields
         // apart from this one. SetSubmitInitialConfig then applies the caller's context settings
         // to it.
         inicializnorteriamail objinicializnorteriamail;
         objinicializnorteriamail = new inicializnorteriamail();
         objinicializnorteriamail.AV21ExtSeq = 0 ;
         objinicializnorteriamail.AV19ExtNombre = "" ;
         objinicializnorteriamail.AV13ExtDescripcion = "" ;
         objinicializnorteriamail.AV14ExtEstado = "" ;
         objinicializnorteriamail.AV11ExtActivaPor = 0 ;
         objinicializnorteriamail.AV18ExtMiradaPor = "" ;
         objinicializnorteriamail.AV15ExtIcono = "" ;
         objinicializnorteriamail.AV17ExtImagenMin = "" ;
         objinicializnorteriamail.AV16ExtImagen = "" ;
         objinicializnorteriamail.AV12ExtColor = "" ;
         objinicializnorteriamail.AV22ExtURLMasInfo = "" ;
         objinicializnorteriamail.AV20ExtPantallaAcceso = "" ;
         objinicializnorteriamail.AV23ExtParametros = "" ;
         objinicializnorteriamail.context.SetSubmitInitialConfig(context);
         objinicializnorteriamail.initialize();
         // The work item is queued and the method returns without waiting for it. PropagateCulture
         // carries the current culture to the pool thread. The out values below are read from this
         // instance's fields, not from the queued object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objinicializnorteriamail);
         aP0_ExtSeq=this.AV21ExtSeq;
         aP1_ExtNombre=this.AV19ExtNombre;
         aP2_ExtDescripcion=this.AV13ExtDescripcion;
         aP3_ExtEstado=this.AV14ExtEstado;
         aP4_ExtActivaPor=this.AV11ExtActivaPor;
         aP5_ExtMiradaPor=this.AV18ExtMiradaPor;
         aP6_ExtIcono=this.AV15ExtIcono;
         aP7_ExtImagenMin=this.AV17ExtImagenMin;
         aP8_ExtImagen=this.AV16ExtImagen;
         aP9_ExtColor=this.AV12ExtColor;
         aP10_ExtURLMasInfo=this.AV22ExtURLMasInfo;
         aP11_ExtPantallaAcceso=this.AV20ExtPantallaAcceso;
         aP12_ExtParametros=this.AV23ExtParametros;
      }

      /// <summary>
      /// Thread-pool entry point: stateInfo must be an inicializnorteriamail instance, because the
      /// cast fails otherwise. Any exception from the run is written to the event log and then
      /// thrown again on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((inicializnorteriamail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Working values for the thirteen outputs. They live on the instance so that each entry
      /// point can reset them before the run and read them after it.
      /// </summary>
      private short AV11ExtActivaPor ;
      private long AV21ExtSeq ;
      private string AV14ExtEstado ;
      private string AV23ExtParametros ;
      private string AV17ExtImagenMin ;
      private string AV16ExtImagen ;
      private string AV19ExtNombre ;
      private string AV13ExtDescripcion ;
      private string AV18ExtMiradaPor ;
      private string AV15ExtIcono ;
      private string AV12ExtColor ;
      private string AV22ExtURLMasInfo ;
      private string AV20ExtPantallaAcceso ;
      /// <summary>
      /// These fields share names with the out parameters, which is why the name used in
      /// executeUdp's call to execute resolves to aP12_ExtParametros here.
      /// </summary>
      private long aP0_ExtSeq ;
      private string aP1_ExtNombre ;
      private string aP2_ExtDescripcion ;
      private string aP3_ExtEstado ;
      private short aP4_ExtActivaPor ;
      private string aP5_ExtMiradaPor ;
      private string aP6_ExtIcono ;
      private string aP7_ExtImagenMin ;
      private string aP8_ExtImagen ;
      private string aP9_ExtColor ;
      private string aP10_ExtURLMasInfo ;
      private string aP11_ExtPantallaAcceso ;
      private string aP12_ExtParametros ;
      private SdtSDTParametrosDorraViaMail AV24SDTParametrosDorraViaMail ;
   }

}
