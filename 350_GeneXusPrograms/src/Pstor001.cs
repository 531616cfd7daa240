/*
 * Returns a bucket name read from configuration, chosen by a storage type code. execute runs the
 * lookup on the calling thread and hands the name back through its out parameter, and executeUdp
 * returns the same value as a string. executeSubmit queues a separate standalone instance on the
 * thread pool. initialize creates the configuration reader that executePrivate needs.
 */
using System;
using System.Drawing.Imaging;
using GeneXus;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class pstor001 : GXProcedure
   {
      /// <summary>
      /// Standalone use: a new context is created, and IsMain makes cleanup close its connections.
      /// </summary>
      public pstor001( )
      {
         /* Constructor for standalone usage */
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pstor001( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
      }

		public void release() {
		}
      /// <summary>
      /// The out value starts as "", so it stays empty if no configuration lookup assigns it.
      /// </summary>
      public void execute( short aP0_TipoArchivoStorage ,
                           out string aP1_BucketName )
      {
         this.AV10TipoArchivoStorage = aP0_TipoArchivoStorage;
         this.AV8BucketName = "" ;
         initialize();
         executePrivate();
         aP1_BucketName=this.AV8BucketName;
      }

      /// <summary>
      /// Uses the aP1_BucketName field only as the out target, then returns AV8BucketName, which
      /// holds the same string.
      /// </summary>
      public string executeUdp( short aP0_TipoArchivoStorage )
      {
         execute(aP0_TipoArchivoStorage, out aP1_BucketName);
         return AV8BucketName ;
      }

      /// <summary>
      /// The lookup runs later on a pool thread inside objpstor001, not in this instance.
      /// </summary>
      public void executeSubmit( short aP0_TipoArchivoStorage ,
                                 out string aP1_BucketName )
      {
         pstor001 objpstor001;
         objpstor001 = new pstor001();
         objpstor001.AV10TipoArchivoStorage = aP0_TipoArchivoStorage;
         objpstor001.AV8BucketName = "" ;
         objpstor001.context.SetSubmitInitialConfig(context);
         objpstor001.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpstor001);
         aP1_BucketName=this.AV8BucketName;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pstor001)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // A code of 0 is treated as 1.
         if ( 0 == AV10TipoArchivoStorage )
         {
            AV11AuxTipoArchivoStorage = 1;
         }
         else
         {
            AV11AuxTipoArchivoStorage = AV10TipoArchivoStorage;
         }
         // Codes 1 to 5 each select their own configuration key. Any other value, negative ones
         // included, uses the same key as 1. For example, a code of 7 reads
         // GoogleBucketNameXMLPermanente.
         if ( AV11AuxTipoArchivoStorage == 1 )
         {
            AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLPermanente");
         }
         else
         {
            if ( AV11AuxTipoArchivoStorage == 2 )
            {
               AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLTemporario");
            }
            else
            {
               if ( AV11AuxTipoArchivoStorage == 3 )
               {
                  AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLLogRequisicoes");
               }
               else
               {
                  if ( AV11AuxTipoArchivoStorage == 4 )
                  {
                     AV8BucketName = GxConfigs.getconfigs("GoogleBucketNamePDFParceiro");
                  }
                  else
                  {
                     if ( AV11AuxTipoArchivoStorage == 5 )
                     {
                        AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameImages");
                     }
                     else
                     {
                        AV8BucketName = GxConfigs.getconfigs("GoogleBucketNameXMLPermanente");
                     }
                  }
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the SdtGxConfigs reader used by executePrivate, so it must run first; both execute
      /// paths call it.
      /// </summary>
      public override void initialize( )
      {
         GxConfigs = new SdtGxConfigs(context);
         context.Gx_err = 0;
      }

      private short AV10TipoArchivoStorage ;
      private short AV11AuxTipoArchivoStorage ;
      private string AV8BucketName ;
      private SdtGxConfigs GxConfigs ;
      private string aP1_BucketName ;
   }

}
