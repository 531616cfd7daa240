/*
 * Holds two nested settings objects, of the Confhojaa4 and Confhojaa5 types, and carries them
 * through XML, SOAP and JSON. Unlike its string-only siblings, both children start as null. Each
 * getter creates its child with this object's context on first read and keeps it. ToJSON writes
 * only children that exist, so whether a child appears in the JSON depends on whether some code
 * has read or assigned it before.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confhoja")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confhoja" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja : GxUserType
   {
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize sets nothing in this type, so after this constructor only the context is stored
      /// and both children remain null.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Each child is checked on its field rather than read through its getter, so serializing
      /// never creates one. For example, on a new object where only gxTpr_Confhojaa5 was read, this
      /// adds just Confhojaa5; after both getters have been read, both are added.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 != null )
         {
            AddObjectProperty("Confhojaa4", gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 != null )
         {
            AddObjectProperty("Confhojaa5", gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Confhojaa4" )]
      [XmlElement(ElementName="Confhojaa4"  )]
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 gxTpr_Confhojaa4
      {
         // The first read builds an empty child with this object's context and stores it. Later
         // reads return that same instance, so changes made through it stay in this object; this
         // path makes no SetDirty call.
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 ;
         }
         // Null is accepted: it clears the child, ToJSON then skips it, and the next read of the
         // getter creates a new empty one.
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 = value;
            SetDirty("Confhojaa4");
         }
      }

      [SoapElement(ElementName="Confhojaa5" )]
      [XmlElement(ElementName="Confhojaa5"  )]
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 gxTpr_Confhojaa5
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 = new SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 = value;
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
      /// <summary>
      /// One table for all instances, used only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4=null ;
      protected SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5=null ;
      #endregion
   }
}
