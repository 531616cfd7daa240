/*
 * Holds one record of eight values (a string, shorts, an int and a DateTime), using the same names
 * for XML and SOAP elements and for JSON keys. Typed properties store into protected fields and
 * report changes through SetDirty, and ToJSON writes every value. Unlike the dates in the
 * SolucionesItem types, DecFechaHoraXML has no nullable string companion, so XML serializes the
 * DateTime directly.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// An item of SDTDeclaracion: a supplier's declaration (a Declaracion row) as dp_count_declaracion and
   /// dp_declaracion return it and hext001's grid shows it. It stands in no part; its fields are the
   /// table's columns that those read and the page uses.
   /// </summary>
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   public class SdtSDTDeclaracion_item : GxUserType
   {
      /// <summary>
      /// Sets DecRuc to empty text. The DateTime already defaults to DateTime.MinValue, so the
      /// values equal what initialize gives, only without a context.
      /// </summary>
      public SdtSDTDeclaracion_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDeclaracion_item_Decruc = "";
      }

      public SdtSDTDeclaracion_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by every instance and built on the first call; an unknown key
      /// returns null.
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
         // Every value is written, defaults included. After either constructor DecRuc is empty
         // text, not null.
         AddObjectProperty("DecRuc", gxTpr_Decruc, false);
         AddObjectProperty("DecAno", gxTpr_Decano, false);
         AddObjectProperty("DecMes", gxTpr_Decmes, false);
         AddObjectProperty("DecSec", gxTpr_Decsec, false);
         AddObjectProperty("DecCantSoft", gxTpr_Deccantsoft, false);
         // DateTimeUtil.TToC2 turns the DateTime into text for JSON, whereas XML uses the DateTime
         // property itself.
         AddObjectProperty("DecFechaHoraXML", DateTimeUtil.TToC2( gxTpr_Decfechahoraxml), false);
         AddObjectProperty("DecZonaInformada", gxTpr_Deczonainformada, false);
         AddObjectProperty("DecCantRUC", gxTpr_Deccantruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DecRuc" )]
      [XmlElement(ElementName="DecRuc"  )]
      public string gxTpr_Decruc
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Decruc ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Decruc = value;
            SetDirty("Decruc");
         }
      }

      [SoapElement(ElementName="DecAno" )]
      [XmlElement(ElementName="DecAno"  )]
      public short gxTpr_Decano
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Decano ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Decano = value;
            SetDirty("Decano");
         }
      }

      [SoapElement(ElementName="DecMes" )]
      [XmlElement(ElementName="DecMes"  )]
      public short gxTpr_Decmes
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Decmes ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Decmes = value;
            SetDirty("Decmes");
         }
      }

      [SoapElement(ElementName="DecSec" )]
      [XmlElement(ElementName="DecSec"  )]
      public short gxTpr_Decsec
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Decsec ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Decsec = value;
            SetDirty("Decsec");
         }
      }

      [SoapElement(ElementName="DecCantSoft" )]
      [XmlElement(ElementName="DecCantSoft"  )]
      public short gxTpr_Deccantsoft
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Deccantsoft ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Deccantsoft = value;
            SetDirty("Deccantsoft");
         }
      }

      /// <summary>
      /// XML and SOAP serialize this value directly with no IsNullable mapping, so an unset value
      /// goes out as DateTime.MinValue, not as a nil element.
      /// </summary>
      [SoapElement(ElementName="DecFechaHoraXML" )]
      [XmlElement(ElementName="DecFechaHoraXML"  )]
      public DateTime gxTpr_Decfechahoraxml
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Decfechahoraxml ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Decfechahoraxml = value;
            SetDirty("Decfechahoraxml");
         }
      }

      [SoapElement(ElementName="DecZonaInformada" )]
      [XmlElement(ElementName="DecZonaInformada"  )]
      public short gxTpr_Deczonainformada
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Deczonainformada ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Deczonainformada = value;
            SetDirty("Deczonainformada");
         }
      }

      /// <summary>
      /// The only int here; apart from DecRuc and the date, the other values are short.
      /// </summary>
      [SoapElement(ElementName="DecCantRUC" )]
      [XmlElement(ElementName="DecCantRUC"  )]
      public int gxTpr_Deccantruc
      {
         get {
            return gxTv_SdtSDTDeclaracion_item_Deccantruc ;
         }
         set {
            gxTv_SdtSDTDeclaracion_item_Deccantruc = value;
            SetDirty("Deccantruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only DecRuc and the date; the short and int fields are not reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracion_item_Decruc = "";
         gxTv_SdtSDTDeclaracion_item_Decfechahoraxml = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDeclaracion_item_Decruc ;
      protected short gxTv_SdtSDTDeclaracion_item_Decano ;
      protected short gxTv_SdtSDTDeclaracion_item_Decmes ;
      protected short gxTv_SdtSDTDeclaracion_item_Decsec ;
      protected short gxTv_SdtSDTDeclaracion_item_Deccantsoft ;
      protected DateTime gxTv_SdtSDTDeclaracion_item_Decfechahoraxml ;
      protected short gxTv_SdtSDTDeclaracion_item_Deczonainformada ;
      protected int gxTv_SdtSDTDeclaracion_item_Deccantruc ;
      #endregion
   }
}
