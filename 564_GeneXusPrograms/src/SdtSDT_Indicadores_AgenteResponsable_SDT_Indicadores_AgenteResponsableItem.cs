/*
 * Carries two strings, IndAgenteResp and Indagenterespdescritivo, as a serializable GeneXus user
 * type for XML, SOAP and JSON output. Each property keeps its value in a protected field and
 * passes its name to SetDirty when assigned, and ToJSON emits both properties under their
 * XmlElement names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_Indicadores_AgenteResponsableItem")]
   [XmlType(TypeName="SDT_Indicadores_AgenteResponsableItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem : GxUserType
   {
      /// <summary>
      /// Both strings start empty here, which matches what initialize sets on the context path, so
      /// neither getter returns null unless null is assigned.
      /// </summary>
      public SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenteresp = "";
         gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenterespdescritivo = "";
      }

      public SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Because mapper is never populated, this returns null for every non-null key.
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
         // The first key keeps the mixed case IndAgenteResp while its SetDirty name is
         // Indagenteresp. The second is spelled the same in both places.
         AddObjectProperty("IndAgenteResp", gxTpr_Indagenteresp, false);
         AddObjectProperty("Indagenterespdescritivo", gxTpr_Indagenterespdescritivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="IndAgenteResp" )]
      [XmlElement(ElementName="IndAgenteResp"  )]
      public string gxTpr_Indagenteresp
      {
         get {
            return gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenteresp ;
         }
         set {
            gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenteresp = value;
            // The lower-cased name differs from the element name above, so a rename has to touch
            // both strings.
            SetDirty("Indagenteresp");
         }
      }

      [SoapElement(ElementName="Indagenterespdescritivo" )]
      [XmlElement(ElementName="Indagenterespdescritivo"  )]
      public string gxTpr_Indagenterespdescritivo
      {
         get {
            return gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenterespdescritivo ;
         }
         set {
            gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenterespdescritivo = value;
            SetDirty("Indagenterespdescritivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Overwrites both strings with empty strings, so calling it again discards any values
      /// assigned so far.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenteresp = "";
         gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenterespdescritivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by all instances. It is created lazily by JsonMap and never filled.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenteresp ;
      protected string gxTv_SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem_Indagenterespdescritivo ;
      #endregion
   }
}
