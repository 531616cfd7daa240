/*
 * Holds one DestinatariosItem, a single Emaildestinatario text, that AplicativosItem keeps in its
 * Destinatarios collection. It reaches XML and SOAP through the attributed property and JSON
 * through ToJSON. The text starts as an empty string in both constructors.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAplicativosPCASaida.AplicativosItem.DestinatariosItem")]
   [XmlType(TypeName="SDTAplicativosPCASaida.AplicativosItem.DestinatariosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets no context and skips initialize, so it clears the text
      /// itself.
      /// </summary>
      public SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem_Emaildestinatario = "";
      }

      /// <summary>
      /// Stores the context, then calls initialize to empty the text.
      /// </summary>
      public SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared table on first call; a name it does not hold returns null.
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
         // The only key, spelled like the XmlElement name.
         AddObjectProperty("Emaildestinatario", gxTpr_Emaildestinatario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Emaildestinatario" )]
      [XmlElement(ElementName="Emaildestinatario"  )]
      public string gxTpr_Emaildestinatario
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem_Emaildestinatario ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem_Emaildestinatario = value;
            // The setter stores any string as given; this type checks neither its format nor null.
            SetDirty("Emaildestinatario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the text to empty, not null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem_Emaildestinatario = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem_Emaildestinatario ;
      #endregion
   }
}
