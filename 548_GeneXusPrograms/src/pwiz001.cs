/*
 * Forwards the prerequisite check to the GeneXus.Programs.apwiz001 class, loading it by name and
 * calling its execute with twelve values in an object array, then copies the returned flags and
 * messages into its own fields. Its execute, executeUdp and executeSubmit share the same reset,
 * initialize and executePrivate flow as the procedure they call. Each instance holds the "Default"
 * data store and closes connections on cleanup only when it owns its context.
 */
using System;
using System.Windows.Forms;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// Window wrapper paired with this procedure for the runtime's handle and model context.
   /// </summary>
   public class pwiz001_wrapper : GeneXus.Windows.GXJWin
   {
      public pwiz001_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }
   }
   public class pwiz001 : GXWinProcedure {
      /// <summary>
      /// Standalone constructors own a new context and load its data stores; IsMain = true makes
      /// cleanup close connections.
      /// </summary>
      public pwiz001( int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd , jContext )
      {
	IsMain = true;
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }
  
      public pwiz001( )
       {
                  context = new GxContext();
                  GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
                  dsDefault = context.GetDataStore("Default");
                  IsMain = true;
       }

      /// <summary>
      /// Embedded constructors share the caller's context; IsMain = false leaves its connections
      /// open on cleanup.
      /// </summary>
      public pwiz001( IGxContext context )
            : base(-1 , null)
      {
         this.context = context;
	IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pwiz001( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd , jContext )
      {
         this.context = context;
	IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public  void release( )
      {
      }

      /// <summary>
      /// Resets all twelve results to false or empty, runs the forwarded call, and copies the
      /// fields to the out parameters.
      /// </summary>
      public  void execute( out bool aP0_isASPNETminimo ,
                            out string aP1_MsgASPNET ,
                            out bool aP2_isIISminimo ,
                            out string aP3_MsgIIS ,
                            out bool aP4_isUsuarioAdmin ,
                            out string aP5_MsgUsuarioAdmin ,
                            out bool aP6_isRAMminima ,
                            out string aP7_MsgRAM ,
                            out bool aP8_isCPUminimo ,
                            out string aP9_MsgCPU ,
                            out bool aP10_isEspacoHDMinimo ,
                            out string aP11_MsgEspacoHD )
      {
         this.AV2isASPNETminimo = false ;
         this.AV3MsgASPNET = "" ;
         this.AV4isIISminimo = false ;
         this.AV5MsgIIS = "" ;
         this.AV6isUsuarioAdmin = false ;
         this.AV7MsgUsuarioAdmin = "" ;
         this.AV8isRAMminima = false ;
         this.AV9MsgRAM = "" ;
         this.AV10isCPUminimo = false ;
         this.AV11MsgCPU = "" ;
         this.AV12isEspacoHDMinimo = false ;
         this.AV13MsgEspacoHD = "" ;
         initialize();
         executePrivate();
         aP0_isASPNETminimo=this.AV2isASPNETminimo;
         aP1_MsgASPNET=this.AV3MsgASPNET;
         aP2_isIISminimo=this.AV4isIISminimo;
         aP3_MsgIIS=this.AV5MsgIIS;
         aP4_isUsuarioAdmin=this.AV6isUsuarioAdmin;
         aP5_MsgUsuarioAdmin=this.AV7MsgUsuarioAdmin;
         aP6_isRAMminima=this.AV8isRAMminima;
         aP7_MsgRAM=this.AV9MsgRAM;
         aP8_isCPUminimo=this.AV10isCPUminimo;
         aP9_MsgCPU=this.AV11MsgCPU;
         aP10_isEspacoHDMinimo=this.AV12isEspacoHDMinimo;
         aP11_MsgEspacoHD=this.AV13MsgEspacoHD;
      }

      /// <summary>
      /// Same as execute, except the free-disk message is returned rather than passed as a twelfth
      /// out parameter.
      /// </summary>
      public string executeUdp( out bool aP0_isASPNETminimo ,
                                out string aP1_MsgASPNET ,
                                out bool aP2_isIISminimo ,
                                out string aP3_MsgIIS ,
                                out bool aP4_isUsuarioAdmin ,
                                out string aP5_MsgUsuarioAdmin ,
                                out bool aP6_isRAMminima ,
                                out string aP7_MsgRAM ,
                                out bool aP8_isCPUminimo ,
                                out string aP9_MsgCPU ,
                                out bool aP10_isEspacoHDMinimo )
      {
         this.AV2isASPNETminimo = false ;
         this.AV3MsgASPNET = "" ;
         this.AV4isIISminimo = false ;
         this.AV5MsgIIS = "" ;
         this.AV6isUsuarioAdmin = false ;
         this.AV7MsgUsuarioAdmin = "" ;
         this.AV8isRAMminima = false ;
         this.AV9MsgRAM = "" ;
         this.AV10isCPUminimo = false ;
         this.AV11MsgCPU = "" ;
         this.AV12isEspacoHDMinimo = false ;
         this.AV13MsgEspacoHD = "" ;
         initialize();
         executePrivate();
         aP0_isASPNETminimo=this.AV2isASPNETminimo;
         aP1_MsgASPNET=this.AV3MsgASPNET;
         aP2_isIISminimo=this.AV4isIISminimo;
         aP3_MsgIIS=this.AV5MsgIIS;
         aP4_isUsuarioAdmin=this.AV6isUsuarioAdmin;
         aP5_MsgUsuarioAdmin=this.AV7MsgUsuarioAdmin;
         aP6_isRAMminima=this.AV8isRAMminima;
         aP7_MsgRAM=this.AV9MsgRAM;
         aP8_isCPUminimo=this.AV10isCPUminimo;
         aP9_MsgCPU=this.AV11MsgCPU;
         aP10_isEspacoHDMinimo=this.AV12isEspacoHDMinimo;
         aP11_MsgEspacoHD=this.AV13MsgEspacoHD;
         return AV13MsgEspacoHD ;
      }

      /// <summary>
      /// Queues the forwarded call on a new instance in the thread pool and returns at once; the
      /// out parameters come from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit(out bool aP0_isASPNETminimo ,
                                out string aP1_MsgASPNET ,
                                out bool aP2_isIISminimo ,
                                out string aP3_MsgIIS ,
                                out bool aP4_isUsuarioAdmin ,
                                out string aP5_MsgUsuarioAdmin ,
                                out bool aP6_isRAMminima ,
                                out string aP7_MsgRAM ,
                                out bool aP8_isCPUminimo ,
                                out string aP9_MsgCPU ,
                                out bool aP10_isEspacoHDMinimo ,
                                out string aP11_MsgEspacoHD )
      {
         pwiz001 objpwiz001;
         objpwiz001 = new pwiz001();
         objpwiz001.AV2isASPNETminimo = false ;
         objpwiz001.AV3MsgASPNET = "" ;
         objpwiz001.AV4isIISminimo = false ;
         objpwiz001.AV5MsgIIS = "" ;
         objpwiz001.AV6isUsuarioAdmin = false ;
         objpwiz001.AV7MsgUsuarioAdmin = "" ;
         objpwiz001.AV8isRAMminima = false ;
         objpwiz001.AV9MsgRAM = "" ;
         objpwiz001.AV10isCPUminimo = false ;
         objpwiz001.AV11MsgCPU = "" ;
         objpwiz001.AV12isEspacoHDMinimo = false ;
         objpwiz001.AV13MsgEspacoHD = "" ;
         objpwiz001.context.SetSubmitInitialConfig(context);
         objpwiz001.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwiz001);
         aP0_isASPNETminimo=this.AV2isASPNETminimo;
         aP1_MsgASPNET=this.AV3MsgASPNET;
         aP2_isIISminimo=this.AV4isIISminimo;
         aP3_MsgIIS=this.AV5MsgIIS;
         aP4_isUsuarioAdmin=this.AV6isUsuarioAdmin;
         aP5_MsgUsuarioAdmin=this.AV7MsgUsuarioAdmin;
         aP6_isRAMminima=this.AV8isRAMminima;
         aP7_MsgRAM=this.AV9MsgRAM;
         aP8_isCPUminimo=this.AV10isCPUminimo;
         aP9_MsgCPU=this.AV11MsgCPU;
         aP10_isEspacoHDMinimo=this.AV12isEspacoHDMinimo;
         aP11_MsgEspacoHD=this.AV13MsgEspacoHD;
      }

      /// <summary>
      /// Thread-pool callback: a failure is logged to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwiz001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate()
      {
         // The array order must match apwiz001.execute's parameter list: flags at even indexes and
         // messages at odd ones.
         args = new Object[] {AV2isASPNETminimo, AV3MsgASPNET, AV4isIISminimo, AV5MsgIIS, AV6isUsuarioAdmin, AV7MsgUsuarioAdmin, AV8isRAMminima, AV9MsgRAM, AV10isCPUminimo, AV11MsgCPU, AV12isEspacoHDMinimo, AV13MsgEspacoHD} ;
         // The target is created with this instance's context, remote handle and model context,
         // then its "execute" method is invoked with the array.
         GeneXus.Metadata.ClassLoader.Execute("pwiz001","GeneXus.Programs.apwiz001", new Object[] {context,(int)remoteHandle,jContext}, "execute", args);
         // Results are copied back only when the array is still present with exactly 12 elements;
         // otherwise the fields keep their reset values.
         if ( (args != null) )
         {
            if ( args.Length == 12 )
            {
               AV2isASPNETminimo=((bool)(args[0]));
               AV3MsgASPNET=((string)(args[1]));
               AV4isIISminimo=((bool)(args[2]));
               AV5MsgIIS=((string)(args[3]));
               AV6isUsuarioAdmin=((bool)(args[4]));
               AV7MsgUsuarioAdmin=((string)(args[5]));
               AV8isRAMminima=((bool)(args[6]));
               AV9MsgRAM=((string)(args[7]));
               AV10isCPUminimo=((bool)(args[8]));
               AV11MsgCPU=((string)(args[9]));
               AV12isEspacoHDMinimo=((bool)(args[10]));
               AV13MsgEspacoHD=((string)(args[11]));
            }
         }
         // cleanup runs after the results are read, whether or not they were copied.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Only closes connections when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Only resets the context error code; this proxy builds no helper objects.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private bool AV2isASPNETminimo ;
      private bool AV4isIISminimo ;
      private bool AV6isUsuarioAdmin ;
      private bool AV8isRAMminima ;
      private bool AV10isCPUminimo ;
      private bool AV12isEspacoHDMinimo ;
      private string AV13MsgEspacoHD ;
      private string AV3MsgASPNET ;
      private string AV5MsgIIS ;
      private string AV7MsgUsuarioAdmin ;
      private string AV9MsgRAM ;
      private string AV11MsgCPU ;
      /// <summary>
      /// Default data store taken from the context in every constructor.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the twelve values passed to apwiz001 and read back after the call.
      /// </summary>
      private Object[] args ;
      private bool aP0_isASPNETminimo ;
      private string aP1_MsgASPNET ;
      private bool aP2_isIISminimo ;
      private string aP3_MsgIIS ;
      private bool aP4_isUsuarioAdmin ;
      private string aP5_MsgUsuarioAdmin ;
      private bool aP6_isRAMminima ;
      private string aP7_MsgRAM ;
      private bool aP8_isCPUminimo ;
      private string aP9_MsgCPU ;
      private bool aP10_isEspacoHDMinimo ;
      private string aP11_MsgEspacoHD ;
   }

}
