/*
 * Describes an export request: a target file name, an email address, two boolean options and a
 * list of received-document items of type SdtSDTExpCFERecebido_CFERecebidoItem. The list is
 * created lazily by its getter, and ToJSON reads the backing field directly. As a result, the list
 * appears in JSON only after some code has read or assigned the property. Scalar setters store the
 * value and call SetDirty. The string fields start empty and the booleans start false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTExpCFERecebido")]
   [XmlType(TypeName="SDTExpCFERecebido" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTExpCFERecebido : GxUserType
   {
      /// <summary>
      /// Sets only the two strings. The list stays null until something first reads
      /// gxTpr_Cferecebido.
      /// </summary>
      public SdtSDTExpCFERecebido( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTExpCFERecebido_Arquivoexportacao = "";
         gxTv_SdtSDTExpCFERecebido_Email = "";
      }

      /// <summary>
      /// Stores context before initialize. The lazily created list later receives this same
      /// context.
      /// </summary>
      public SdtSDTExpCFERecebido( IGxContext context )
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
         AddObjectProperty("ArquivoExportacao", gxTpr_Arquivoexportacao, false);
         // The null check uses the field, not the property, so calling ToJSON never creates the
         // list. For example, a fresh object serializes without a CFERecebido key. After code
         // reads gxTpr_Cferecebido once, an empty list is emitted.
         if ( gxTv_SdtSDTExpCFERecebido_Cferecebido != null )
         {
            AddObjectProperty("CFERecebido", gxTv_SdtSDTExpCFERecebido_Cferecebido, false);
         }
         AddObjectProperty("EMail", gxTpr_Email, false);
         // The booleans are always emitted and default to false.
         AddObjectProperty("IsExpAceptacion", gxTpr_Isexpaceptacion, false);
         AddObjectProperty("IsExpAcuseRecibo", gxTpr_Isexpacuserecibo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ArquivoExportacao" )]
      [XmlElement(ElementName="ArquivoExportacao"  )]
      public string gxTpr_Arquivoexportacao
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_Arquivoexportacao ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_Arquivoexportacao = value;
            SetDirty("Arquivoexportacao");
         }
      }

      /// <summary>
      /// Serialized as a wrapper element CFERecebido that contains one CFERecebidoItem element per
      /// entry.
      /// </summary>
      [SoapElement(ElementName="CFERecebido" )]
      [XmlArray(ElementName="CFERecebido"  )]
      [XmlArrayItemAttribute(ElementName="CFERecebidoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTExpCFERecebido_CFERecebidoItem> gxTpr_Cferecebido
      {
         get {
            // Creates the list on first read, passing the current context and a type name. Later
            // reads return the same instance, so callers can add items directly to the returned
            // list.
            if ( gxTv_SdtSDTExpCFERecebido_Cferecebido == null )
            {
               gxTv_SdtSDTExpCFERecebido_Cferecebido = new GXBaseCollection<SdtSDTExpCFERecebido_CFERecebidoItem>( context, "SDTExpCFERecebido.CFERecebidoItem", "");
            }
            return gxTv_SdtSDTExpCFERecebido_Cferecebido ;
         }
         set {
            // Assigning null is accepted. The next read then replaces it with a new empty list.
            gxTv_SdtSDTExpCFERecebido_Cferecebido = value;
            SetDirty("Cferecebido");
         }
      }

      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_Email ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_Email = value;
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="IsExpAceptacion" )]
      [XmlElement(ElementName="IsExpAceptacion"  )]
      public bool gxTpr_Isexpaceptacion
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_Isexpaceptacion ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_Isexpaceptacion = value;
            SetDirty("Isexpaceptacion");
         }
      }

      [SoapElement(ElementName="IsExpAcuseRecibo" )]
      [XmlElement(ElementName="IsExpAcuseRecibo"  )]
      public bool gxTpr_Isexpacuserecibo
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_Isexpacuserecibo ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_Isexpacuserecibo = value;
            SetDirty("Isexpacuserecibo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTExpCFERecebido_Arquivoexportacao = "";
         gxTv_SdtSDTExpCFERecebido_Email = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTExpCFERecebido_Arquivoexportacao ;
      /// <summary>
      /// Starts as null, which is what lets ToJSON leave the list out until the property is
      /// touched.
      /// </summary>
      protected GXBaseCollection<SdtSDTExpCFERecebido_CFERecebidoItem> gxTv_SdtSDTExpCFERecebido_Cferecebido=null ;
      protected string gxTv_SdtSDTExpCFERecebido_Email ;
      protected bool gxTv_SdtSDTExpCFERecebido_Isexpaceptacion ;
      protected bool gxTv_SdtSDTExpCFERecebido_Isexpacuserecibo ;
      #endregion
   }
}
