/*
 * Describes one status node: a name string, a Servidor object and a Status object. The Status
 * object holds a collection of further SdtSDTRetornoStatus nodes, so instances form a tree.
 * Sub-objects are created lazily on first read with this instance's context, and ToJSON checks the
 * backing fields so untouched sub-objects are left out. The XML element and JSON key for the name
 * are spelled NOme.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus")]
   [XmlType(TypeName="SDTRetornoStatus" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus : GxUserType
   {
      public SdtSDTRetornoStatus( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoStatus_Nome = "";
      }

      public SdtSDTRetornoStatus( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // The name is always written. Servidor and Status appear only once they have been read
         // through their getters or assigned.
         AddObjectProperty("NOme", gxTpr_Nome, false);
         if ( gxTv_SdtSDTRetornoStatus_Servidor != null )
         {
            AddObjectProperty("Servidor", gxTv_SdtSDTRetornoStatus_Servidor, false);
         }
         if ( gxTv_SdtSDTRetornoStatus_Status != null )
         {
            AddObjectProperty("Status", gxTv_SdtSDTRetornoStatus_Status, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NOme" )]
      [XmlElement(ElementName="NOme"  )]
      public string gxTpr_Nome
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Nome ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Nome = value;
            SetDirty("Nome");
         }
      }

      [SoapElement(ElementName="Servidor" )]
      [XmlElement(ElementName="Servidor"  )]
      public SdtSDTRetornoStatus_Servidor gxTpr_Servidor
      {
         get {
            // The first read allocates a Servidor built with this object's context, which only the
            // context constructor assigns. That allocation does not call SetDirty.
            if ( gxTv_SdtSDTRetornoStatus_Servidor == null )
            {
               gxTv_SdtSDTRetornoStatus_Servidor = new SdtSDTRetornoStatus_Servidor(context);
            }
            return gxTv_SdtSDTRetornoStatus_Servidor ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Servidor = value;
            SetDirty("Servidor");
         }
      }

      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public SdtSDTRetornoStatus_Status gxTpr_Status
      {
         get {
            // Lazy like Servidor. The created Status owns a Modulos collection of this same type,
            // so a deep tree is built only as far as callers read into it.
            if ( gxTv_SdtSDTRetornoStatus_Status == null )
            {
               gxTv_SdtSDTRetornoStatus_Status = new SdtSDTRetornoStatus_Status(context);
            }
            return gxTv_SdtSDTRetornoStatus_Status ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status = value;
            SetDirty("Status");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Servidor and Status are not created here; they stay null until first read.
         gxTv_SdtSDTRetornoStatus_Nome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRetornoStatus_Nome ;
      protected SdtSDTRetornoStatus_Servidor gxTv_SdtSDTRetornoStatus_Servidor=null ;
      protected SdtSDTRetornoStatus_Status gxTv_SdtSDTRetornoStatus_Status=null ;
      #endregion
   }
}
