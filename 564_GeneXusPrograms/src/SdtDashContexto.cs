/*
 * Carries a context of thirteen values between XML and JSON forms: strings such as alcance,
 * Criterio, Cursor and RUT, the date-times Desde and Hasta, the shorts Dias and limite, the long
 * EmpCodigo and two flags. The XmlSerializer sees the dates only through the string properties
 * gxTpr_Desde_Nullable and gxTpr_Hasta_Nullable. ToJSON instead reads the DateTime properties and
 * formats them with DateTimeUtil.TToC2. The typed setters record each change with SetDirty, but
 * the nullable string setters do not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashContexto")]
   [XmlType(TypeName="DashContexto" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashContexto : GxUserType
   {
      /// <summary>
      /// Used by the XmlSerializer. It sets every string field to empty but leaves Desde and Hasta
      /// unassigned, which for DateTime fields already means DateTime.MinValue, so both
      /// constructors start the dates alike.
      /// </summary>
      public SdtDashContexto( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashContexto_Alcance = "";
         gxTv_SdtDashContexto_Alcanceinterno = "";
         gxTv_SdtDashContexto_Chaveparceiro = "";
         gxTv_SdtDashContexto_Criterio = "";
         gxTv_SdtDashContexto_Cursor = "";
         gxTv_SdtDashContexto_Rut = "";
      }

      /// <summary>
      /// Stores the context, then initialize resets all strings to empty and both dates to
      /// DateTime.MinValue. The numeric fields and flags keep their defaults of zero and false.
      /// </summary>
      public SdtDashContexto( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static, so every instance shares one table. It is built empty on the first call
      /// and never filled here, so any key maps to null.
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
      /// The includeState flag does not change the output: all thirteen keys are always written in
      /// this fixed order. The JSON keys keep their own casing, for example alcance and isChave,
      /// which differs from the names given to SetDirty, such as Alcance and Ischave.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("alcance", gxTpr_Alcance, false);
         AddObjectProperty("Alcanceinterno", gxTpr_Alcanceinterno, false);
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("Criterio", gxTpr_Criterio, false);
         AddObjectProperty("Cursor", gxTpr_Cursor, false);
         // A Desde still at DateTime.MinValue is passed to TToC2 as it is; the substitution of
         // null happens only on the XML side, in gxTpr_Desde_Nullable.
         AddObjectProperty("Desde", DateTimeUtil.TToC2( gxTpr_Desde), false);
         AddObjectProperty("Dias", gxTpr_Dias, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Hasta", DateTimeUtil.TToC2( gxTpr_Hasta), false);
         AddObjectProperty("isChave", gxTpr_Ischave, false);
         AddObjectProperty("isTodoSistema", gxTpr_Istodosistema, false);
         AddObjectProperty("limite", gxTpr_Limite, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="alcance" )]
      [XmlElement(ElementName="alcance"  )]
      public string gxTpr_Alcance
      {
         get {
            return gxTv_SdtDashContexto_Alcance ;
         }
         set {
            gxTv_SdtDashContexto_Alcance = value;
            SetDirty("Alcance");
         }
      }

      [SoapElement(ElementName="Alcanceinterno" )]
      [XmlElement(ElementName="Alcanceinterno"  )]
      public string gxTpr_Alcanceinterno
      {
         get {
            return gxTv_SdtDashContexto_Alcanceinterno ;
         }
         set {
            gxTv_SdtDashContexto_Alcanceinterno = value;
            SetDirty("Alcanceinterno");
         }
      }

      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtDashContexto_Chaveparceiro ;
         }
         set {
            gxTv_SdtDashContexto_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="Criterio" )]
      [XmlElement(ElementName="Criterio"  )]
      public string gxTpr_Criterio
      {
         get {
            return gxTv_SdtDashContexto_Criterio ;
         }
         set {
            gxTv_SdtDashContexto_Criterio = value;
            SetDirty("Criterio");
         }
      }

      [SoapElement(ElementName="Cursor" )]
      [XmlElement(ElementName="Cursor"  )]
      public string gxTpr_Cursor
      {
         get {
            return gxTv_SdtDashContexto_Cursor ;
         }
         set {
            gxTv_SdtDashContexto_Cursor = value;
            SetDirty("Cursor");
         }
      }

      /// <summary>
      /// XML view of Desde. The getter turns DateTime.MinValue into null, so an unset date is
      /// written as a nil element because of IsNullable, and any other value is formatted through
      /// GxDatetimeString. The setter parses with DateTimeUtil.CToT2 and, unlike gxTpr_Desde, does
      /// not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="Desde" )]
      [XmlElement(ElementName="Desde" , IsNullable=true )]
      public string gxTpr_Desde_Nullable
      {
         get {
            if ( gxTv_SdtDashContexto_Desde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDashContexto_Desde).value ;
         }
         set {
            gxTv_SdtDashContexto_Desde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed view of the same field, hidden from XML and SOAP. ToJSON and any code needing a
      /// DateTime use this property, and only this setter marks Desde dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Desde
      {
         get {
            return gxTv_SdtDashContexto_Desde ;
         }
         set {
            gxTv_SdtDashContexto_Desde = value;
            SetDirty("Desde");
         }
      }

      /// <summary>
      /// Dias and limite are short, so they hold only -32768 to 32767, while EmpCodigo is a long.
      /// </summary>
      [SoapElement(ElementName="Dias" )]
      [XmlElement(ElementName="Dias"  )]
      public short gxTpr_Dias
      {
         get {
            return gxTv_SdtDashContexto_Dias ;
         }
         set {
            gxTv_SdtDashContexto_Dias = value;
            SetDirty("Dias");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtDashContexto_Empcodigo ;
         }
         set {
            gxTv_SdtDashContexto_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// Same scheme as gxTpr_Desde_Nullable, applied to Hasta: MinValue reads as null, other
      /// values go through GxDatetimeString, and writes through DateTimeUtil.CToT2 skip SetDirty.
      /// </summary>
      [SoapElement(ElementName="Hasta" )]
      [XmlElement(ElementName="Hasta" , IsNullable=true )]
      public string gxTpr_Hasta_Nullable
      {
         get {
            if ( gxTv_SdtDashContexto_Hasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDashContexto_Hasta).value ;
         }
         set {
            gxTv_SdtDashContexto_Hasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Hasta
      {
         get {
            return gxTv_SdtDashContexto_Hasta ;
         }
         set {
            gxTv_SdtDashContexto_Hasta = value;
            SetDirty("Hasta");
         }
      }

      [SoapElement(ElementName="isChave" )]
      [XmlElement(ElementName="isChave"  )]
      public bool gxTpr_Ischave
      {
         get {
            return gxTv_SdtDashContexto_Ischave ;
         }
         set {
            gxTv_SdtDashContexto_Ischave = value;
            SetDirty("Ischave");
         }
      }

      [SoapElement(ElementName="isTodoSistema" )]
      [XmlElement(ElementName="isTodoSistema"  )]
      public bool gxTpr_Istodosistema
      {
         get {
            return gxTv_SdtDashContexto_Istodosistema ;
         }
         set {
            gxTv_SdtDashContexto_Istodosistema = value;
            SetDirty("Istodosistema");
         }
      }

      [SoapElement(ElementName="limite" )]
      [XmlElement(ElementName="limite"  )]
      public short gxTpr_Limite
      {
         get {
            return gxTv_SdtDashContexto_Limite ;
         }
         set {
            gxTv_SdtDashContexto_Limite = value;
            SetDirty("Limite");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtDashContexto_Rut ;
         }
         set {
            gxTv_SdtDashContexto_Rut = value;
            SetDirty("Rut");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string and date fields; on a used instance it leaves Dias, EmpCodigo,
      /// limite, isChave and isTodoSistema unchanged. It assigns the fields directly, so no
      /// SetDirty call is made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDashContexto_Alcance = "";
         gxTv_SdtDashContexto_Alcanceinterno = "";
         gxTv_SdtDashContexto_Chaveparceiro = "";
         gxTv_SdtDashContexto_Criterio = "";
         gxTv_SdtDashContexto_Cursor = "";
         gxTv_SdtDashContexto_Desde = DateTime.MinValue;
         gxTv_SdtDashContexto_Hasta = DateTime.MinValue;
         gxTv_SdtDashContexto_Rut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDashContexto_Alcance ;
      protected string gxTv_SdtDashContexto_Alcanceinterno ;
      protected string gxTv_SdtDashContexto_Chaveparceiro ;
      protected string gxTv_SdtDashContexto_Criterio ;
      protected string gxTv_SdtDashContexto_Cursor ;
      protected DateTime gxTv_SdtDashContexto_Desde ;
      protected short gxTv_SdtDashContexto_Dias ;
      protected long gxTv_SdtDashContexto_Empcodigo ;
      protected DateTime gxTv_SdtDashContexto_Hasta ;
      protected bool gxTv_SdtDashContexto_Ischave ;
      protected bool gxTv_SdtDashContexto_Istodosistema ;
      protected short gxTv_SdtDashContexto_Limite ;
      protected string gxTv_SdtDashContexto_Rut ;
      #endregion
   }
}
