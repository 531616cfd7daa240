/*
 * Carries one record of a list: serial, number, type, status, a company code, a sequence number
 * and a processing timestamp. Each value sits in a protected field, and the public properties are
 * what XML and SOAP serialization bind; their setters pass the property name to SetDirty. The
 * timestamp is exposed twice: as a DateTime for code, and as a nullable string for XML, where
 * DateTime.MinValue stands for no value. ToJSON writes all seven values and turns the timestamp
 * into text with DateTimeUtil.TToC2.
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
   public class SdtSDTListaCFEs_CFE : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It sets only the string field; the timestamp already starts at
      /// DateTime.MinValue as the DateTime default, so the result matches what initialize produces.
      /// </summary>
      public SdtSDTListaCFEs_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTListaCFEs_CFE_Cfeserie = "";
      }

      public SdtSDTListaCFEs_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and created on the first call. Since nothing
      /// here fills it, every lookup returns null.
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
      /// In JSON the timestamp always goes out as text from TToC2, even when it is MinValue; the
      /// nullable string property is not involved on this path.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECerSequencial", gxTpr_Cfecersequencial, false);
         AddObjectProperty("CFEDatProcesamiento", DateTimeUtil.TToC2( gxTpr_Cfedatprocesamiento), false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFECerSequencial" )]
      [XmlElement(ElementName="CFECerSequencial"  )]
      public long gxTpr_Cfecersequencial
      {
         get {
            return gxTv_SdtSDTListaCFEs_CFE_Cfecersequencial ;
         }
         set {
            gxTv_SdtSDTListaCFEs_CFE_Cfecersequencial = value;
            SetDirty("Cfecersequencial");
         }
      }

      /// <summary>
      /// Only this string form reaches XML, because the DateTime property is marked XmlIgnore. An
      /// unset timestamp (MinValue) becomes null and, with IsNullable true, is written as a nil
      /// element.
      /// </summary>
      [SoapElement(ElementName="CFEDatProcesamiento" )]
      [XmlElement(ElementName="CFEDatProcesamiento" , IsNullable=true )]
      public string gxTpr_Cfedatprocesamiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTListaCFEs_CFE_Cfedatprocesamiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTListaCFEs_CFE_Cfedatprocesamiento).value ;
         }
         // Parses with CToT2 and writes the field directly, so values read from XML skip SetDirty,
         // unlike the DateTime setter below.
         set {
            gxTv_SdtSDTListaCFEs_CFE_Cfedatprocesamiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The code-facing view of the same field; a change made here also shows in the nullable
      /// string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatprocesamiento
      {
         get {
            return gxTv_SdtSDTListaCFEs_CFE_Cfedatprocesamiento ;
         }
         set {
            gxTv_SdtSDTListaCFEs_CFE_Cfedatprocesamiento = value;
            SetDirty("Cfedatprocesamiento");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTListaCFEs_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTListaCFEs_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTListaCFEs_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTListaCFEs_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTListaCFEs_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTListaCFEs_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTListaCFEs_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTListaCFEs_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTListaCFEs_CFE_Empcodigo ;
         }
         set {
            gxTv_SdtSDTListaCFEs_CFE_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the timestamp to MinValue, the value the nullable property reads as no date. The
      /// numeric fields are left untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTListaCFEs_CFE_Cfedatprocesamiento = DateTime.MinValue;
         gxTv_SdtSDTListaCFEs_CFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTListaCFEs_CFE_Cfecersequencial ;
      protected DateTime gxTv_SdtSDTListaCFEs_CFE_Cfedatprocesamiento ;
      protected int gxTv_SdtSDTListaCFEs_CFE_Cfenumero ;
      protected string gxTv_SdtSDTListaCFEs_CFE_Cfeserie ;
      protected short gxTv_SdtSDTListaCFEs_CFE_Cfestatus ;
      protected short gxTv_SdtSDTListaCFEs_CFE_Cfetipo ;
      protected long gxTv_SdtSDTListaCFEs_CFE_Empcodigo ;
      #endregion
   }
}
