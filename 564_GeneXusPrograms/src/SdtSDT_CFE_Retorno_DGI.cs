/*
 * Groups three nested child objects and a signature string, serialized to JSON by ToJSON and to
 * XML under the root SDT.CFE.Retorno.DGI. Each child is created lazily: its getter builds it with
 * this instance's context on first read. ToJSON skips null children, so it includes only parts
 * that were read or assigned. Signature is a plain string that starts empty and is always written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.CFE.Retorno.DGI")]
   [XmlType(TypeName="SDT.CFE.Retorno.DGI" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_CFE_Retorno_DGI : GxUserType
   {
      /// <summary>
      /// Sets only Signature; the three child fields stay null until a getter or setter fills them.
      /// </summary>
      public SdtSDT_CFE_Retorno_DGI( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_CFE_Retorno_DGI_Signature = "";
      }

      public SdtSDT_CFE_Retorno_DGI( IGxContext context )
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
      /// includeState is ignored. A child that is still null is left out entirely rather than
      /// written as null, while Signature is added even when empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDT_CFE_Retorno_DGI_Caratula != null )
         {
            AddObjectProperty("Caratula", gxTv_SdtSDT_CFE_Retorno_DGI_Caratula, false);
         }
         if ( gxTv_SdtSDT_CFE_Retorno_DGI_Detalle != null )
         {
            AddObjectProperty("Detalle", gxTv_SdtSDT_CFE_Retorno_DGI_Detalle, false);
         }
         if ( gxTv_SdtSDT_CFE_Retorno_DGI_Paramconsulta != null )
         {
            AddObjectProperty("Paramconsulta", gxTv_SdtSDT_CFE_Retorno_DGI_Paramconsulta, false);
         }
         AddObjectProperty("Signature", gxTpr_Signature, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caratula" )]
      [XmlElement(ElementName="Caratula"  )]
      public SdtSDT_CFE_Retorno_DGI_Caratula gxTpr_Caratula
      {
         // Creates the child on first read without calling SetDirty, so merely reading this
         // property makes the part appear in later JSON output without marking it dirty.
         get {
            if ( gxTv_SdtSDT_CFE_Retorno_DGI_Caratula == null )
            {
               gxTv_SdtSDT_CFE_Retorno_DGI_Caratula = new SdtSDT_CFE_Retorno_DGI_Caratula(context);
            }
            return gxTv_SdtSDT_CFE_Retorno_DGI_Caratula ;
         }
         set {
            // A null assignment is accepted and marked dirty; the next read then replaces it with
            // a fresh empty child.
            gxTv_SdtSDT_CFE_Retorno_DGI_Caratula = value;
            SetDirty("Caratula");
         }
      }

      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public SdtSDT_CFE_Retorno_DGI_Detalle gxTpr_Detalle
      {
         get {
            if ( gxTv_SdtSDT_CFE_Retorno_DGI_Detalle == null )
            {
               gxTv_SdtSDT_CFE_Retorno_DGI_Detalle = new SdtSDT_CFE_Retorno_DGI_Detalle(context);
            }
            return gxTv_SdtSDT_CFE_Retorno_DGI_Detalle ;
         }
         set {
            gxTv_SdtSDT_CFE_Retorno_DGI_Detalle = value;
            SetDirty("Detalle");
         }
      }

      [SoapElement(ElementName="Paramconsulta" )]
      [XmlElement(ElementName="Paramconsulta"  )]
      public SdtSDT_CFE_Retorno_DGI_Paramconsulta gxTpr_Paramconsulta
      {
         get {
            if ( gxTv_SdtSDT_CFE_Retorno_DGI_Paramconsulta == null )
            {
               gxTv_SdtSDT_CFE_Retorno_DGI_Paramconsulta = new SdtSDT_CFE_Retorno_DGI_Paramconsulta(context);
            }
            return gxTv_SdtSDT_CFE_Retorno_DGI_Paramconsulta ;
         }
         set {
            gxTv_SdtSDT_CFE_Retorno_DGI_Paramconsulta = value;
            SetDirty("Paramconsulta");
         }
      }

      [SoapElement(ElementName="Signature" )]
      [XmlElement(ElementName="Signature"  )]
      public string gxTpr_Signature
      {
         get {
            return gxTv_SdtSDT_CFE_Retorno_DGI_Signature ;
         }
         set {
            gxTv_SdtSDT_CFE_Retorno_DGI_Signature = value;
            SetDirty("Signature");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only Signature is reset; child objects already created keep their contents.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_CFE_Retorno_DGI_Signature = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Null here means the part was never read or assigned, and ToJSON relies on that to omit it.
      /// </summary>
      protected SdtSDT_CFE_Retorno_DGI_Caratula gxTv_SdtSDT_CFE_Retorno_DGI_Caratula=null ;
      protected SdtSDT_CFE_Retorno_DGI_Detalle gxTv_SdtSDT_CFE_Retorno_DGI_Detalle=null ;
      protected SdtSDT_CFE_Retorno_DGI_Paramconsulta gxTv_SdtSDT_CFE_Retorno_DGI_Paramconsulta=null ;
      protected string gxTv_SdtSDT_CFE_Retorno_DGI_Signature ;
      #endregion
   }
}
