/*
 * Carries ten flat values for the SDTDIG044Entrada element. They are CFENumero as an int; CFETipo
 * and CFEPrmTipDoc as shorts; CFEPrmCodDorraVia and EmpCodigo as longs; and five strings:
 * CFEPrmCodPais, CFEPrmNumDoc, CFEPrmRznSoc, CFEPrmTipDocDsc and CFESerie. There are no nested
 * objects, so every property is a plain stored field whose setter calls SetDirty. ToJSON writes
 * all ten every time. A new instance serializes with zeros for the five numbers and empty strings
 * for the five text values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG044Entrada")]
   [XmlType(TypeName="SDTDIG044Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG044Entrada : GxUserType
   {
      /// <summary>
      /// Both constructor paths set the same five strings to "", so either path yields identical
      /// defaults. A string field added later must be set in both places or it starts as null.
      /// </summary>
      public SdtSDTDIG044Entrada( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG044Entrada_Cfeprmcodpais = "";
         gxTv_SdtSDTDIG044Entrada_Cfeprmnumdoc = "";
         gxTv_SdtSDTDIG044Entrada_Cfeprmrznsoc = "";
         gxTv_SdtSDTDIG044Entrada_Cfeprmtipdocdsc = "";
         gxTv_SdtSDTDIG044Entrada_Cfeserie = "";
      }

      /// <summary>
      /// Only this constructor assigns context. initialize then repeats the string defaults that
      /// the parameterless constructor sets directly.
      /// </summary>
      public SdtSDTDIG044Entrada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static mapper is created on demand but never filled, so every lookup returns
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
      /// includeState is not consulted. Because every property is scalar, nothing is skipped, and
      /// an untouched field is still sent with its default of 0 or "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFEPrmCodDorraVia", gxTpr_Cfeprmcoddorravia, false);
         AddObjectProperty("CFEPrmCodPais", gxTpr_Cfeprmcodpais, false);
         AddObjectProperty("CFEPrmNumDoc", gxTpr_Cfeprmnumdoc, false);
         AddObjectProperty("CFEPrmRznSoc", gxTpr_Cfeprmrznsoc, false);
         AddObjectProperty("CFEPrmTipDoc", gxTpr_Cfeprmtipdoc, false);
         AddObjectProperty("CFEPrmTipDocDsc", gxTpr_Cfeprmtipdocdsc, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CFENumero is an int, while CFETipo and CFEPrmTipDoc are shorts. A value such as 40000 fits
      /// CFENumero but would not fit either short field without a cast.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// A long field with no range or sign check, so 0 and negative values pass through unchanged.
      /// </summary>
      [SoapElement(ElementName="CFEPrmCodDorraVia" )]
      [XmlElement(ElementName="CFEPrmCodDorraVia"  )]
      public long gxTpr_Cfeprmcoddorravia
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfeprmcoddorravia ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfeprmcoddorravia = value;
            SetDirty("Cfeprmcoddorravia");
         }
      }

      /// <summary>
      /// The value is stored as given, including null. The "" default from the constructors applies
      /// only until the first assignment.
      /// </summary>
      [SoapElement(ElementName="CFEPrmCodPais" )]
      [XmlElement(ElementName="CFEPrmCodPais"  )]
      public string gxTpr_Cfeprmcodpais
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfeprmcodpais ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfeprmcodpais = value;
            SetDirty("Cfeprmcodpais");
         }
      }

      [SoapElement(ElementName="CFEPrmNumDoc" )]
      [XmlElement(ElementName="CFEPrmNumDoc"  )]
      public string gxTpr_Cfeprmnumdoc
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfeprmnumdoc ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfeprmnumdoc = value;
            SetDirty("Cfeprmnumdoc");
         }
      }

      [SoapElement(ElementName="CFEPrmRznSoc" )]
      [XmlElement(ElementName="CFEPrmRznSoc"  )]
      public string gxTpr_Cfeprmrznsoc
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfeprmrznsoc ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfeprmrznsoc = value;
            SetDirty("Cfeprmrznsoc");
         }
      }

      /// <summary>
      /// CFEPrmTipDoc is a short and CFEPrmTipDocDsc is a separate string. Setting one does not
      /// update the other, and nothing here derives either one from its partner.
      /// </summary>
      [SoapElement(ElementName="CFEPrmTipDoc" )]
      [XmlElement(ElementName="CFEPrmTipDoc"  )]
      public short gxTpr_Cfeprmtipdoc
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfeprmtipdoc ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfeprmtipdoc = value;
            SetDirty("Cfeprmtipdoc");
         }
      }

      [SoapElement(ElementName="CFEPrmTipDocDsc" )]
      [XmlElement(ElementName="CFEPrmTipDocDsc"  )]
      public string gxTpr_Cfeprmtipdocdsc
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfeprmtipdocdsc ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfeprmtipdocdsc = value;
            SetDirty("Cfeprmtipdocdsc");
         }
      }

      /// <summary>
      /// CFESerie is a string while CFENumero is an int. Nothing here combines the two or checks
      /// either one.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG044Entrada_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG044Entrada_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// This method must stay in step with the parameterless constructor, which sets the same five
      /// strings. The numeric fields need no entry here because they already default to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG044Entrada_Cfeprmcodpais = "";
         gxTv_SdtSDTDIG044Entrada_Cfeprmnumdoc = "";
         gxTv_SdtSDTDIG044Entrada_Cfeprmrznsoc = "";
         gxTv_SdtSDTDIG044Entrada_Cfeprmtipdocdsc = "";
         gxTv_SdtSDTDIG044Entrada_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The numeric fields rely on the C# default of 0 and have no separate "unset" flag. As far
      /// as this class shows, 0 is both the default and a valid value.
      /// </summary>
      protected int gxTv_SdtSDTDIG044Entrada_Cfenumero ;
      protected long gxTv_SdtSDTDIG044Entrada_Cfeprmcoddorravia ;
      protected string gxTv_SdtSDTDIG044Entrada_Cfeprmcodpais ;
      protected string gxTv_SdtSDTDIG044Entrada_Cfeprmnumdoc ;
      protected string gxTv_SdtSDTDIG044Entrada_Cfeprmrznsoc ;
      protected short gxTv_SdtSDTDIG044Entrada_Cfeprmtipdoc ;
      protected string gxTv_SdtSDTDIG044Entrada_Cfeprmtipdocdsc ;
      protected string gxTv_SdtSDTDIG044Entrada_Cfeserie ;
      protected short gxTv_SdtSDTDIG044Entrada_Cfetipo ;
      protected long gxTv_SdtSDTDIG044Entrada_Empcodigo ;
      #endregion
   }
}
