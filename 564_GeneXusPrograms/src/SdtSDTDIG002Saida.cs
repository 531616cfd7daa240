/*
 * Holds a short message code, a message text and a collection of SdtSDTDIG002Saida_CFEsItem
 * records, and exposes them to XML/SOAP serialization through the gxTpr_ properties and to JSON
 * through ToJSON. Each setter stores its value in the matching protected gxTv_ field and then
 * calls SetDirty with the property suffix. The collection is created on the first read of
 * gxTpr_Cfes. ToJSON checks the backing field instead, so an instance whose collection was never
 * touched emits no CFEs entry.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG002Saida")]
   [XmlType(TypeName="SDTDIG002Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG002Saida : GxUserType
   {
      public SdtSDTDIG002Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG002Saida_Msgdsc = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, so a collection that gxTpr_Cfes creates
      /// later receives it; the parameterless constructor does not assign context.
      /// </summary>
      public SdtSDTDIG002Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is only ever created empty in this class, so the lookup returns null for
      /// every key, which is what the Hashtable indexer gives for a missing key.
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

      public override void ToJSON( bool includeState)
      {
         // Reads the field rather than gxTpr_Cfes, because that getter would create an empty
         // collection as a side effect.
         if ( gxTv_SdtSDTDIG002Saida_Cfes != null )
         {
            AddObjectProperty("CFEs", gxTv_SdtSDTDIG002Saida_Cfes, false);
         }
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEs" )]
      [XmlArray(ElementName="CFEs"  )]
      [XmlArrayItemAttribute(ElementName="CFEsItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG002Saida_CFEsItem> gxTpr_Cfes
      {
         get {
            if ( gxTv_SdtSDTDIG002Saida_Cfes == null )
            {
               // The item type name passed here matches the XmlType name declared on
               // SdtSDTDIG002Saida_CFEsItem.
               gxTv_SdtSDTDIG002Saida_Cfes = new GXBaseCollection<SdtSDTDIG002Saida_CFEsItem>( context, "SDTDIG002Saida.CFEsItem", "");
            }
            return gxTv_SdtSDTDIG002Saida_Cfes ;
         }
         set {
            // Assigning null is accepted; the next read of gxTpr_Cfes then creates a new empty
            // collection.
            gxTv_SdtSDTDIG002Saida_Cfes = value;
            SetDirty("Cfes");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDIG002Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDIG002Saida_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG002Saida_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTDIG002Saida_CFEsItem> gxTv_SdtSDTDIG002Saida_Cfes=null ;
      protected short gxTv_SdtSDTDIG002Saida_Msgcod ;
      protected string gxTv_SdtSDTDIG002Saida_Msgdsc ;
      #endregion
   }
}
