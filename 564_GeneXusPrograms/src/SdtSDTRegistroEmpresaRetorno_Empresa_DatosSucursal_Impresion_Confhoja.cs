/*
 * Holds two child objects, Confhojaa4 and Confhojaa5, for one node of the
 * SDTRegistroEmpresaRetorno structure and exposes them as XML/SOAP elements and JSON keys. Each
 * child is created the first time its property getter is read, using this instance's context, so
 * callers can reach into it without a null check. ToJSON reads the backing fields directly
 * instead, so a child that was never read or set is left out of the JSON rather than written
 * empty. Setters replace the child and pass the member name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confhoja")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confhoja" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja : GxUserType
   {
      /// <summary>
      /// Leaves context unassigned and does not call initialize, so any child a getter creates
      /// later receives that unassigned context.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The getters pass this context to every child they create, and it is assigned before
      /// initialize runs.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created empty on the first call, and the shown code never adds to it,
      /// so every lookup returns null, which is what the Hashtable indexer gives for a missing key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Tests the fields rather than the properties because reading a property would create an
      /// empty child, so both keys would always be written; a child that was set to null is also
      /// left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 != null )
         {
            AddObjectProperty("Confhojaa4", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 != null )
         {
            AddObjectProperty("Confhojaa5", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Confhojaa4" )]
      [XmlElement(ElementName="Confhojaa4"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 gxTpr_Confhojaa4
      {
         // When the field is null, the getter creates and stores a new child, so reading after
         // setting null gives a fresh empty object, not null.
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 = value;
            SetDirty("Confhojaa4");
         }
      }

      [SoapElement(ElementName="Confhojaa5" )]
      [XmlElement(ElementName="Confhojaa5"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 gxTpr_Confhojaa5
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 = value;
            SetDirty("Confhojaa5");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5=null ;
      #endregion
   }
}
