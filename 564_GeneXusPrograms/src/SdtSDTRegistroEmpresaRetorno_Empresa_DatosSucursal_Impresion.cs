/*
 * Groups four nested settings objects under one node and serializes them as child elements. Each
 * child is created only when its getter first runs, using this object's context, so the getters
 * never return null. ToJSON reads the fields directly instead of the getters. Children that were
 * never touched are left out of the JSON, and no empty ones are created. XML serialization reads
 * through the getters, so it creates and writes all four children even when nothing set them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It leaves all four children null and sets no
      /// context, so a child created later by a getter receives whatever context this instance
      /// holds.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion( IGxContext context )
      {
         // Stores the context before initialize, so the children built later by the getters share
         // it.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is created empty on first use and this class never fills it, so every lookup
         // returns null. A null key would make the Hashtable indexer throw.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Passes true, but the overload below never reads includeState.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Checking the field rather than gxTpr_Confgeneral keeps ToJSON from creating an empty
         // child. A child that was never set produces no Confgeneral key. The same holds for the
         // three checks below.
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral != null )
         {
            AddObjectProperty("Confgeneral", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja != null )
         {
            AddObjectProperty("Confhoja", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion != null )
         {
            AddObjectProperty("Confimpresion", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo != null )
         {
            AddObjectProperty("Confrollo", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Confgeneral" )]
      [XmlElement(ElementName="Confgeneral"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral gxTpr_Confgeneral
      {
         get {
            // Lazy creation: the first read builds an empty child with this context and keeps it.
            // Later reads return the same object, so changes made through it stay attached. This
            // path does not call SetDirty.
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral ;
         }
         set {
            // Assigning null is allowed. The next read then builds a fresh empty child, and ToJSON
            // omits the key until that happens.
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral = value;
            SetDirty("Confgeneral");
         }
      }

      [SoapElement(ElementName="Confhoja" )]
      [XmlElement(ElementName="Confhoja"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja gxTpr_Confhoja
      {
         get {
            // Same lazy pattern as Confgeneral. Reading this property, even just to inspect it,
            // makes ToJSON include an empty Confhoja from then on.
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja = value;
            SetDirty("Confhoja");
         }
      }

      [SoapElement(ElementName="Confimpresion" )]
      [XmlElement(ElementName="Confimpresion"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion gxTpr_Confimpresion
      {
         get {
            // Reading this property creates the child and keeps it, so ToJSON will include
            // Confimpresion afterwards.
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion = value;
            SetDirty("Confimpresion");
         }
      }

      [SoapElement(ElementName="Confrollo" )]
      [XmlElement(ElementName="Confrollo"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo gxTpr_Confrollo
      {
         get {
            // Reading this property creates the child and keeps it, so ToJSON will include
            // Confrollo afterwards.
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo = value;
            SetDirty("Confrollo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset. The child fields start null and are filled on demand by the
      /// getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The map is static, so one map, empty in this class, is shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Each child stays null until a getter or setter fills it. ToJSON treats null here as the
      /// signal to skip that child.
      /// </summary>
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confimpresion=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confrollo=null ;
      #endregion
   }
}
