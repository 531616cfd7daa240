/*
 * Describes one node of request data: a name, a collection of child nodes of the same type, and
 * one Statusredis child object. Because Modulos holds SdtSDTRequisicaoDados items, nodes can nest
 * to any depth. Both child members are created lazily by their getters, using this instance's
 * context. ToJSON writes a child only once its field holds a value, so reading a getter changes
 * what is serialized.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRequisicaoDados")]
   [XmlType(TypeName="SDTRequisicaoDados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRequisicaoDados : GxUserType
   {
      /// <summary>
      /// Leaves Modulos and Statusredis null and sets only the name to "", so a deserialized node
      /// never has a null name.
      /// </summary>
      public SdtSDTRequisicaoDados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRequisicaoDados_Nome = "";
      }

      public SdtSDTRequisicaoDados( IGxContext context )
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
         // The check is on the backing fields, not the properties. A new node therefore produces
         // only "NOme":"" in JSON, but after any read of gxTpr_Modulos it also produces an empty
         // "Modulos" entry.
         if ( gxTv_SdtSDTRequisicaoDados_Modulos != null )
         {
            AddObjectProperty("Modulos", gxTv_SdtSDTRequisicaoDados_Modulos, false);
         }
         // The key is spelled "NOme", the same as the XML element name, while SetDirty receives
         // "Nome".
         AddObjectProperty("NOme", gxTpr_Nome, false);
         if ( gxTv_SdtSDTRequisicaoDados_Statusredis != null )
         {
            AddObjectProperty("Statusredis", gxTv_SdtSDTRequisicaoDados_Statusredis, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Modulos" )]
      [XmlArray(ElementName="Modulos"  )]
      [XmlArrayItemAttribute(ElementName="SDTRequisicaoDados" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRequisicaoDados> gxTpr_Modulos
      {
         get {
            if ( gxTv_SdtSDTRequisicaoDados_Modulos == null )
            {
               // The collection is given this node's context and the item type name
               // "SDTRequisicaoDados".
               gxTv_SdtSDTRequisicaoDados_Modulos = new GXBaseCollection<SdtSDTRequisicaoDados>( context, "SDTRequisicaoDados", "");
            }
            return gxTv_SdtSDTRequisicaoDados_Modulos ;
         }
         set {
            gxTv_SdtSDTRequisicaoDados_Modulos = value;
            SetDirty("Modulos");
         }
      }

      [SoapElement(ElementName="NOme" )]
      [XmlElement(ElementName="NOme"  )]
      public string gxTpr_Nome
      {
         get {
            return gxTv_SdtSDTRequisicaoDados_Nome ;
         }
         set {
            gxTv_SdtSDTRequisicaoDados_Nome = value;
            SetDirty("Nome");
         }
      }

      [SoapElement(ElementName="Statusredis" )]
      [XmlElement(ElementName="Statusredis"  )]
      public SdtSDTRequisicaoDados_Statusredis gxTpr_Statusredis
      {
         get {
            if ( gxTv_SdtSDTRequisicaoDados_Statusredis == null )
            {
               gxTv_SdtSDTRequisicaoDados_Statusredis = new SdtSDTRequisicaoDados_Statusredis(context);
            }
            return gxTv_SdtSDTRequisicaoDados_Statusredis ;
         }
         set {
            gxTv_SdtSDTRequisicaoDados_Statusredis = value;
            SetDirty("Statusredis");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the name is reset. Modulos and Statusredis stay null until something reads or assigns
      /// them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRequisicaoDados_Nome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTRequisicaoDados> gxTv_SdtSDTRequisicaoDados_Modulos=null ;
      protected string gxTv_SdtSDTRequisicaoDados_Nome ;
      protected SdtSDTRequisicaoDados_Statusredis gxTv_SdtSDTRequisicaoDados_Statusredis=null ;
      #endregion
   }
}
