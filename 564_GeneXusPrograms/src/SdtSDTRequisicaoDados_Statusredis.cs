/*
 * Holds two lists of strings, Numerocaractereschave and Numeroitenslista, for the Statusredis
 * child of the request data. Each list is kept in one protected field that two properties share.
 * One property is marked for XML and does not call SetDirty. The other is hidden from XML and does
 * call SetDirty. Both getters create an empty GxSimpleCollection on first access, and ToJSON
 * writes a list only after it exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRequisicaoDados.Statusredis")]
   [XmlType(TypeName="SDTRequisicaoDados.Statusredis" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRequisicaoDados_Statusredis : GxUserType
   {
      /// <summary>
      /// Both lists stay null here until a getter or the serializer fills them.
      /// </summary>
      public SdtSDTRequisicaoDados_Statusredis( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRequisicaoDados_Statusredis( IGxContext context )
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
         // A list that no getter has touched is left out of the JSON. Once either property for
         // that list has been read, the list is written, even when it is empty.
         if ( gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave != null )
         {
            AddObjectProperty("Numerocaractereschave", gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave, false);
         }
         if ( gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista != null )
         {
            AddObjectProperty("Numeroitenslista", gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Numerocaractereschave" )]
      [XmlArray(ElementName="Numerocaractereschave"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Numerocaractereschave_GxSimpleCollection
      {
         // This getter and the one in gxTpr_Numerocaractereschave create the same field on first
         // access, so whichever runs first decides which instance both of them return.
         get {
            if ( gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave == null )
            {
               gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave ;
         }
         // This setter is used for XML reads and does not call SetDirty.
         set {
            gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave = value;
         }
      }

      /// <summary>
      /// This is the property for code. Assigning a new list here replaces the list seen through
      /// the XML property too, because both use one field.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Numerocaractereschave
      {
         get {
            if ( gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave == null )
            {
               gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave ;
         }
         set {
            gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave = value;
            SetDirty("Numerocaractereschave");
         }
      }

      [SoapElement(ElementName="Numeroitenslista" )]
      [XmlArray(ElementName="Numeroitenslista"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Numeroitenslista_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista == null )
            {
               gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista ;
         }
         // Like the other XML-facing setter, this one does not call SetDirty.
         set {
            gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Numeroitenslista
      {
         get {
            if ( gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista == null )
            {
               gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista ;
         }
         set {
            // Replaces the shared list field and reports Numeroitenslista as dirty.
            gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista = value;
            SetDirty("Numeroitenslista");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing is reset: both lists remain null until they are first read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GxSimpleCollection<string> gxTv_SdtSDTRequisicaoDados_Statusredis_Numerocaractereschave=null ;
      protected GxSimpleCollection<string> gxTv_SdtSDTRequisicaoDados_Statusredis_Numeroitenslista=null ;
      #endregion
   }
}
