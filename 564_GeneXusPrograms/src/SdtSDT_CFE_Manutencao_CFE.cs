/*
 * Carries a smaller document record of ten values, written to JSON through ToJSON and to XML or
 * SOAP through the property attributes. Typed gxTpr_ setters store into protected backing fields
 * and call SetDirty with the short field name, and both dates also have string _Nullable twins for
 * the serializer. Unlike the emitted-record type, both dates here are full date-times: they are
 * formatted with GxDatetimeString and TToC2 and parsed with CToT2. Strings start empty and dates
 * at DateTime.MinValue, which the XML side reports as null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_CFE_Manutencao_CFE : GxUserType
   {
      /// <summary>
      /// Serializer constructor that sets only the three strings. The two dates default to
      /// DateTime.MinValue and the numbers to zero, matching what initialize leaves.
      /// </summary>
      public SdtSDT_CFE_Manutencao_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeempruc = "";
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfercprazsocial = "";
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context in the inherited member, then initialize gives strings and dates their
      /// empty values.
      /// </summary>
      public SdtSDT_CFE_Manutencao_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper starts empty and is never filled in this class, so every key maps to
      /// null.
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

      /// <summary>
      /// includeState is ignored and all ten properties are always added. Both dates use TToC2, so
      /// their JSON text includes the time of day.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Returns null for DateTime.MinValue, so an unset signing time becomes a nil XML element.
      /// The setter parses with CToT2 and does not call SetDirty, so values read from XML are
      /// stored without being marked dirty.
      /// </summary>
      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatassinatura).value ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML so the value is serialized once, through the string twin; setting it here
      /// marks Cfedatassinatura dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Same null and parse rules as the signing date: a MinValue emission date is written as nil,
      /// and any set value keeps its time part.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeempruc ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// The total is stored as given; nothing in this class checks its sign or scale before it
      /// reaches JSON or XML.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDT_CFE_Manutencao_CFE_Empcodigo ;
         }
         set {
            gxTv_SdtSDT_CFE_Manutencao_CFE_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears strings and dates only. The number, status, type, total and company code keep their
      /// current values when this is called on a used instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeempruc = "";
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfercprazsocial = "";
         gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One empty name map, shared across instances because it is static.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// A date of DateTime.MinValue means no value; both the XML twins and initialize rely on that
      /// value.
      /// </summary>
      protected DateTime gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDT_CFE_Manutencao_CFE_Cfedatemiss ;
      protected string gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeempruc ;
      protected int gxTv_SdtSDT_CFE_Manutencao_CFE_Cfenumero ;
      protected string gxTv_SdtSDT_CFE_Manutencao_CFE_Cfercprazsocial ;
      protected string gxTv_SdtSDT_CFE_Manutencao_CFE_Cfeserie ;
      protected short gxTv_SdtSDT_CFE_Manutencao_CFE_Cfestatus ;
      protected short gxTv_SdtSDT_CFE_Manutencao_CFE_Cfetipo ;
      protected decimal gxTv_SdtSDT_CFE_Manutencao_CFE_Cfetotmnttotal ;
      protected long gxTv_SdtSDT_CFE_Manutencao_CFE_Empcodigo ;
      #endregion
   }
}
