/*
 * Exposes printer settings from a Migrate.PrinterManager object. alimentaatributos is called with
 * a printer name, and the integer getters then read values from the same object. The object is
 * created on first use and kept, so every getter works on the instance alimentaatributos was
 * called on, unless ExternalInstance is replaced in between.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigratePrinterManager: wraps Migrate.PrinterManager; each member hands on
   /// to it.
   /// </summary>
   [Serializable]
   public class SdtMigratePrinterManager : GxUserType, IGxExternalObject
   {
      public SdtMigratePrinterManager( )
      {
      }

      public SdtMigratePrinterManager( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The printer name is passed through unchanged. Nothing here checks it or reports whether it
      /// was found.
      /// </summary>
      public void alimentaatributos( string gxTp_printerName )
      {
         Instance.AlimentaAtributos(gxTp_printerName);
      }

      /// <summary>
      /// All getters return the wrapped object's int as is; this class adds no conversion or
      /// default.
      /// </summary>
      public int getmode( )
      {
         return Instance.getMode() ;
      }

      public int getorientation( )
      {
         return Instance.getOrientation() ;
      }

      public int getpapersize( )
      {
         return Instance.getPaperSize() ;
      }

      public int getscale( )
      {
         return Instance.getScale() ;
      }

      public int getdefaultsource( )
      {
         return Instance.getDefaultSource() ;
      }

      public int getprintquality( )
      {
         return Instance.getPrintQuality() ;
      }

      public int getcolor( )
      {
         return Instance.getColor() ;
      }

      public int getduplex( )
      {
         return Instance.getDuplex() ;
      }

      /// <summary>
      /// Created on first read and then reused. The setter casts, and another type throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.PrinterManager();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.PrinterManager)(value);
         }

      }

      global::Migrate.PrinterManager Instance
      {
         get {
            return (global::Migrate.PrinterManager)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.PrinterManager externalReference=null ;
      private static Hashtable mapper ;
   }

}
