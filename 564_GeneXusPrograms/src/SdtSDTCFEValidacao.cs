/*
 * Collects validation results for seventeen totals. Each total has a short error code and a string
 * description, and there are also three item collections and a nested SdtSDTCFETotais object.
 * Callers fill it through the gxTpr_ properties, whose setters store the value and then call
 * SetDirty with a member name so the GxUserType base can track what was assigned. XML and SOAP use
 * the element names on the attributes. ToJSON always writes every code and description, but writes
 * each collection, or the nested totals, only if its backing field already holds an object. The
 * collections and the nested object are created lazily by their getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEValidacao")]
   [XmlType(TypeName="SDTCFEValidacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEValidacao : GxUserType
   {
      /// <summary>
      /// The parameterless constructor sets the seventeen descriptions to empty directly instead of
      /// calling initialize. The two lists must therefore be kept in step when a description member
      /// is added. Codes stay at their default of 0, and the collections and Totais stay null until
      /// first read or set.
      /// </summary>
      public SdtSDTCFEValidacao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrordsc = "";
      }

      /// <summary>
      /// Context is stored first because the lazy getters for DescAdi, Itens, RetPerc and TOTAIS
      /// pass it into the objects they create. initialize then gives the same empty descriptions as
      /// the parameterless constructor, so both paths start with equal scalar state.
      /// </summary>
      public SdtSDTCFEValidacao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static table is created on first use, and nothing in this class ever adds
      /// entries, so the cast returns null for every name. The null check is not synchronized, so
      /// two first calls on different threads may each assign a new empty table, and the last
      /// assignment remains.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Passes includeState as true. The overload below never reads that flag, so both entry
      /// points produce identical output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the thirty-four scalar members in pairs, code then description, in the same order
      /// as the fields are declared. Each key equals the member's XML element name. Scalars are
      /// always written, so an unset code appears as 0 and an unset description as an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfetotivabasicaerrorcode", gxTpr_Cfetotivabasicaerrorcode, false);
         AddObjectProperty("Cfetotivabasicaerrordsc", gxTpr_Cfetotivabasicaerrordsc, false);
         AddObjectProperty("Cfetotivaminimaerrorcode", gxTpr_Cfetotivaminimaerrorcode, false);
         AddObjectProperty("Cfetotivaminimaerrordsc", gxTpr_Cfetotivaminimaerrordsc, false);
         AddObjectProperty("Cfetotivaoutraerrorcode", gxTpr_Cfetotivaoutraerrorcode, false);
         AddObjectProperty("Cfetotivaoutraerrordsc", gxTpr_Cfetotivaoutraerrordsc, false);
         AddObjectProperty("Cfetotivataxbasicaerrorcode", gxTpr_Cfetotivataxbasicaerrorcode, false);
         AddObjectProperty("Cfetotivataxbasicaerrordsc", gxTpr_Cfetotivataxbasicaerrordsc, false);
         AddObjectProperty("Cfetotivataxminimaerrorcode", gxTpr_Cfetotivataxminimaerrorcode, false);
         AddObjectProperty("Cfetotivataxminimaerrordsc", gxTpr_Cfetotivataxminimaerrordsc, false);
         AddObjectProperty("Cfetotmntcreditofiscalerrorcode", gxTpr_Cfetotmntcreditofiscalerrorcode, false);
         AddObjectProperty("Cfetotmntcreditofiscalerrordsc", gxTpr_Cfetotmntcreditofiscalerrordsc, false);
         AddObjectProperty("Cfetotmntexportacaoerrorcode", gxTpr_Cfetotmntexportacaoerrorcode, false);
         AddObjectProperty("Cfetotmntexportacaoerrordsc", gxTpr_Cfetotmntexportacaoerrordsc, false);
         AddObjectProperty("Cfetotmntimppercebidoerrorcode", gxTpr_Cfetotmntimppercebidoerrorcode, false);
         AddObjectProperty("Cfetotmntimppercebidoerrordsc", gxTpr_Cfetotmntimppercebidoerrordsc, false);
         AddObjectProperty("Cfetotmntivabasicaerrorcode", gxTpr_Cfetotmntivabasicaerrorcode, false);
         AddObjectProperty("Cfetotmntivabasicaerrordsc", gxTpr_Cfetotmntivabasicaerrordsc, false);
         AddObjectProperty("Cfetotmntivaminimaerrorcode", gxTpr_Cfetotmntivaminimaerrorcode, false);
         AddObjectProperty("Cfetotmntivaminimaerrordsc", gxTpr_Cfetotmntivaminimaerrordsc, false);
         AddObjectProperty("Cfetotmntivaoutraerrorcode", gxTpr_Cfetotmntivaoutraerrorcode, false);
         AddObjectProperty("Cfetotmntivaoutraerrordsc", gxTpr_Cfetotmntivaoutraerrordsc, false);
         AddObjectProperty("Cfetotmntivasuspensoerrorcode", gxTpr_Cfetotmntivasuspensoerrorcode, false);
         AddObjectProperty("Cfetotmntivasuspensoerrordsc", gxTpr_Cfetotmntivasuspensoerrordsc, false);
         AddObjectProperty("Cfetotmntnaofaturavelerrorcode", gxTpr_Cfetotmntnaofaturavelerrorcode, false);
         AddObjectProperty("Cfetotmntnaofaturavelerrordsc", gxTpr_Cfetotmntnaofaturavelerrordsc, false);
         AddObjectProperty("Cfetotmntnaogravadoerrorcode", gxTpr_Cfetotmntnaogravadoerrorcode, false);
         AddObjectProperty("Cfetotmntnaogravadoerrordsc", gxTpr_Cfetotmntnaogravadoerrordsc, false);
         AddObjectProperty("Cfetotmntpagarerrorcode", gxTpr_Cfetotmntpagarerrorcode, false);
         AddObjectProperty("Cfetotmntpagarerrordsc", gxTpr_Cfetotmntpagarerrordsc, false);
         AddObjectProperty("Cfetotmnttotalerrorcode", gxTpr_Cfetotmnttotalerrorcode, false);
         AddObjectProperty("Cfetotmnttotalerrordsc", gxTpr_Cfetotmnttotalerrordsc, false);
         AddObjectProperty("Cfetotmnttotretidoerrorcode", gxTpr_Cfetotmnttotretidoerrorcode, false);
         AddObjectProperty("Cfetotmnttotretidoerrordsc", gxTpr_Cfetotmnttotretidoerrordsc, false);
         // Reads the backing fields rather than the gxTpr_ getters. A getter would create an empty
         // collection, so a collection nobody touched stays null and its key is left out. Reading
         // gxTpr_Descadi anywhere before this call makes DescAdi appear, as an empty list.
         if ( gxTv_SdtSDTCFEValidacao_Descadi != null )
         {
            AddObjectProperty("DescAdi", gxTv_SdtSDTCFEValidacao_Descadi, false);
         }
         // Itens follows the same rule. It is absent while the field is null and present, possibly
         // empty, once its getter or setter has supplied an object.
         if ( gxTv_SdtSDTCFEValidacao_Itens != null )
         {
            AddObjectProperty("Itens", gxTv_SdtSDTCFEValidacao_Itens, false);
         }
         // The RetPerc collection holds SdtSDTCFEValidacao_RetPercItem entries, a different type
         // from SdtSDTCFETotais_RetPercItem, even though both item types carry the RetPercItem
         // name.
         if ( gxTv_SdtSDTCFEValidacao_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTCFEValidacao_Retperc, false);
         }
         // The nested totals go out under the upper-case key TOTAIS, which matches the XML element
         // name. The dirty-tracking name used in its setter is "Totais".
         if ( gxTv_SdtSDTCFEValidacao_Totais != null )
         {
            AddObjectProperty("TOTAIS", gxTv_SdtSDTCFEValidacao_Totais, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every code member is a short, so it holds -32768 to 32767 and reads 0 until assigned. In
      /// the JSON output an unset code and an explicitly assigned 0 look the same.
      /// </summary>
      [SoapElement(ElementName="Cfetotivabasicaerrorcode" )]
      [XmlElement(ElementName="Cfetotivabasicaerrorcode"  )]
      public short gxTpr_Cfetotivabasicaerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrorcode = value;
            SetDirty("Cfetotivabasicaerrorcode");
         }
      }

      /// <summary>
      /// This description starts as an empty string, not null, from either constructor. The setter
      /// stores whatever it is given, including null, and ToJSON then passes that value to
      /// AddObjectProperty unchanged.
      /// </summary>
      [SoapElement(ElementName="Cfetotivabasicaerrordsc" )]
      [XmlElement(ElementName="Cfetotivabasicaerrordsc"  )]
      public string gxTpr_Cfetotivabasicaerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrordsc = value;
            SetDirty("Cfetotivabasicaerrordsc");
         }
      }

      /// <summary>
      /// The string passed to SetDirty is identical to the XML element name and the JSON key, so
      /// renaming one of the three without the others makes them diverge.
      /// </summary>
      [SoapElement(ElementName="Cfetotivaminimaerrorcode" )]
      [XmlElement(ElementName="Cfetotivaminimaerrorcode"  )]
      public short gxTpr_Cfetotivaminimaerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrorcode = value;
            SetDirty("Cfetotivaminimaerrorcode");
         }
      }

      /// <summary>
      /// Assigning an empty string restores the initial value, but SetDirty still records the
      /// member as assigned.
      /// </summary>
      [SoapElement(ElementName="Cfetotivaminimaerrordsc" )]
      [XmlElement(ElementName="Cfetotivaminimaerrordsc"  )]
      public string gxTpr_Cfetotivaminimaerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrordsc = value;
            SetDirty("Cfetotivaminimaerrordsc");
         }
      }

      /// <summary>
      /// Writing the same value twice calls SetDirty twice, because the setter does no comparison.
      /// </summary>
      [SoapElement(ElementName="Cfetotivaoutraerrorcode" )]
      [XmlElement(ElementName="Cfetotivaoutraerrorcode"  )]
      public short gxTpr_Cfetotivaoutraerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrorcode = value;
            SetDirty("Cfetotivaoutraerrorcode");
         }
      }

      /// <summary>
      /// initialize and the parameterless constructor both set this field to an empty string, so a
      /// new instance reports an empty description here.
      /// </summary>
      [SoapElement(ElementName="Cfetotivaoutraerrordsc" )]
      [XmlElement(ElementName="Cfetotivaoutraerrordsc"  )]
      public string gxTpr_Cfetotivaoutraerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrordsc = value;
            SetDirty("Cfetotivaoutraerrordsc");
         }
      }

      /// <summary>
      /// A wider integer must be cast to fit. In an unchecked context (short)40000 stores -25536,
      /// so callers must keep codes inside the short range.
      /// </summary>
      [SoapElement(ElementName="Cfetotivataxbasicaerrorcode" )]
      [XmlElement(ElementName="Cfetotivataxbasicaerrorcode"  )]
      public short gxTpr_Cfetotivataxbasicaerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrorcode = value;
            SetDirty("Cfetotivataxbasicaerrorcode");
         }
      }

      /// <summary>
      /// This class places no length limit on the description. Any string the caller supplies is
      /// stored and serialized as given.
      /// </summary>
      [SoapElement(ElementName="Cfetotivataxbasicaerrordsc" )]
      [XmlElement(ElementName="Cfetotivataxbasicaerrordsc"  )]
      public string gxTpr_Cfetotivataxbasicaerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrordsc = value;
            SetDirty("Cfetotivataxbasicaerrordsc");
         }
      }

      /// <summary>
      /// This follows the same store-then-SetDirty order as every other setter. The field is
      /// already updated when the base records the name.
      /// </summary>
      [SoapElement(ElementName="Cfetotivataxminimaerrorcode" )]
      [XmlElement(ElementName="Cfetotivataxminimaerrorcode"  )]
      public short gxTpr_Cfetotivataxminimaerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrorcode = value;
            SetDirty("Cfetotivataxminimaerrorcode");
         }
      }

      /// <summary>
      /// This is the last description of the Cfetotiva group. The members that follow belong to the
      /// Cfetotmnt group and keep the same code-then-description layout.
      /// </summary>
      [SoapElement(ElementName="Cfetotivataxminimaerrordsc" )]
      [XmlElement(ElementName="Cfetotivataxminimaerrordsc"  )]
      public string gxTpr_Cfetotivataxminimaerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrordsc = value;
            SetDirty("Cfetotivataxminimaerrordsc");
         }
      }

      /// <summary>
      /// This code pairs with the description below. ToJSON writes it immediately before that
      /// description, so the order of keys mirrors the order of declarations.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntcreditofiscalerrorcode" )]
      [XmlElement(ElementName="Cfetotmntcreditofiscalerrorcode"  )]
      public short gxTpr_Cfetotmntcreditofiscalerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrorcode = value;
            SetDirty("Cfetotmntcreditofiscalerrorcode");
         }
      }

      /// <summary>
      /// This description is empty from construction. Callers that check for an error message
      /// should test for an empty string rather than null on fresh instances.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntcreditofiscalerrordsc" )]
      [XmlElement(ElementName="Cfetotmntcreditofiscalerrordsc"  )]
      public string gxTpr_Cfetotmntcreditofiscalerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrordsc = value;
            SetDirty("Cfetotmntcreditofiscalerrordsc");
         }
      }

      /// <summary>
      /// The default of 0 applies until assigned. initialize does not touch codes, so calling it on
      /// a used instance leaves this value unchanged.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntexportacaoerrorcode" )]
      [XmlElement(ElementName="Cfetotmntexportacaoerrorcode"  )]
      public short gxTpr_Cfetotmntexportacaoerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrorcode = value;
            SetDirty("Cfetotmntexportacaoerrorcode");
         }
      }

      /// <summary>
      /// A plain string member. The XML element, SOAP element, JSON key and SetDirty name are all
      /// Cfetotmntexportacaoerrordsc.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntexportacaoerrordsc" )]
      [XmlElement(ElementName="Cfetotmntexportacaoerrordsc"  )]
      public string gxTpr_Cfetotmntexportacaoerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrordsc = value;
            SetDirty("Cfetotmntexportacaoerrordsc");
         }
      }

      /// <summary>
      /// Like the other codes, this one is a value type and can never be null, so ToJSON always has
      /// a number to write for it.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntimppercebidoerrorcode" )]
      [XmlElement(ElementName="Cfetotmntimppercebidoerrorcode"  )]
      public short gxTpr_Cfetotmntimppercebidoerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrorcode = value;
            SetDirty("Cfetotmntimppercebidoerrorcode");
         }
      }

      /// <summary>
      /// This is reset to empty by initialize, unlike its paired code, which keeps its value.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntimppercebidoerrordsc" )]
      [XmlElement(ElementName="Cfetotmntimppercebidoerrordsc"  )]
      public string gxTpr_Cfetotmntimppercebidoerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrordsc = value;
            SetDirty("Cfetotmntimppercebidoerrordsc");
         }
      }

      /// <summary>
      /// Assignment here marks only this member dirty. The paired description is tracked separately
      /// and stays unmarked until its own setter runs.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivabasicaerrorcode" )]
      [XmlElement(ElementName="Cfetotmntivabasicaerrorcode"  )]
      public short gxTpr_Cfetotmntivabasicaerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrorcode = value;
            SetDirty("Cfetotmntivabasicaerrorcode");
         }
      }

      /// <summary>
      /// This description pairs with Cfetotmntivabasicaerrorcode. Both are written consecutively by
      /// ToJSON.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivabasicaerrordsc" )]
      [XmlElement(ElementName="Cfetotmntivabasicaerrordsc"  )]
      public string gxTpr_Cfetotmntivabasicaerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrordsc = value;
            SetDirty("Cfetotmntivabasicaerrordsc");
         }
      }

      /// <summary>
      /// Each code and its description are independent fields. Nothing in this class keeps a
      /// nonzero code and a non-empty description in step.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivaminimaerrorcode" )]
      [XmlElement(ElementName="Cfetotmntivaminimaerrorcode"  )]
      public short gxTpr_Cfetotmntivaminimaerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrorcode = value;
            SetDirty("Cfetotmntivaminimaerrorcode");
         }
      }

      /// <summary>
      /// This starts empty from either constructor. A null here comes only from a caller assigning
      /// null.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivaminimaerrordsc" )]
      [XmlElement(ElementName="Cfetotmntivaminimaerrordsc"  )]
      public string gxTpr_Cfetotmntivaminimaerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrordsc = value;
            SetDirty("Cfetotmntivaminimaerrordsc");
         }
      }

      /// <summary>
      /// The getter returns the field directly, with no lazy creation or conversion, unlike the
      /// collection properties further down.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivaoutraerrorcode" )]
      [XmlElement(ElementName="Cfetotmntivaoutraerrorcode"  )]
      public short gxTpr_Cfetotmntivaoutraerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrorcode = value;
            SetDirty("Cfetotmntivaoutraerrorcode");
         }
      }

      /// <summary>
      /// The setter stores the reference given. No trimming or other normalization happens in this
      /// class.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivaoutraerrordsc" )]
      [XmlElement(ElementName="Cfetotmntivaoutraerrordsc"  )]
      public string gxTpr_Cfetotmntivaoutraerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrordsc = value;
            SetDirty("Cfetotmntivaoutraerrordsc");
         }
      }

      /// <summary>
      /// This code is held as a short. An unchecked cast of a value such as 70000 would wrap to
      /// 4464.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivasuspensoerrorcode" )]
      [XmlElement(ElementName="Cfetotmntivasuspensoerrorcode"  )]
      public short gxTpr_Cfetotmntivasuspensoerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrorcode = value;
            SetDirty("Cfetotmntivasuspensoerrorcode");
         }
      }

      /// <summary>
      /// This is reset to empty by both initialize and the parameterless constructor, which list
      /// the same seventeen description fields.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivasuspensoerrordsc" )]
      [XmlElement(ElementName="Cfetotmntivasuspensoerrordsc"  )]
      public string gxTpr_Cfetotmntivasuspensoerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrordsc = value;
            SetDirty("Cfetotmntivasuspensoerrordsc");
         }
      }

      /// <summary>
      /// This code is serialized under the same name for XML, SOAP and JSON.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntnaofaturavelerrorcode" )]
      [XmlElement(ElementName="Cfetotmntnaofaturavelerrorcode"  )]
      public short gxTpr_Cfetotmntnaofaturavelerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrorcode = value;
            SetDirty("Cfetotmntnaofaturavelerrorcode");
         }
      }

      /// <summary>
      /// This description pairs with the code above, with its own dirty tracking.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntnaofaturavelerrordsc" )]
      [XmlElement(ElementName="Cfetotmntnaofaturavelerrordsc"  )]
      public string gxTpr_Cfetotmntnaofaturavelerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrordsc = value;
            SetDirty("Cfetotmntnaofaturavelerrordsc");
         }
      }

      /// <summary>
      /// This code defaults to 0 and is always present in ToJSON output.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntnaogravadoerrorcode" )]
      [XmlElement(ElementName="Cfetotmntnaogravadoerrorcode"  )]
      public short gxTpr_Cfetotmntnaogravadoerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrorcode = value;
            SetDirty("Cfetotmntnaogravadoerrorcode");
         }
      }

      /// <summary>
      /// This description is empty until assigned. The setter accepts any string, including null.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntnaogravadoerrordsc" )]
      [XmlElement(ElementName="Cfetotmntnaogravadoerrordsc"  )]
      public string gxTpr_Cfetotmntnaogravadoerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrordsc = value;
            SetDirty("Cfetotmntnaogravadoerrordsc");
         }
      }

      /// <summary>
      /// This follows the same pattern as the other codes: the value is stored, then SetDirty is
      /// called with the member name.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntpagarerrorcode" )]
      [XmlElement(ElementName="Cfetotmntpagarerrorcode"  )]
      public short gxTpr_Cfetotmntpagarerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrorcode = value;
            SetDirty("Cfetotmntpagarerrorcode");
         }
      }

      /// <summary>
      /// This description pairs with Cfetotmntpagarerrorcode and is written right after it.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntpagarerrordsc" )]
      [XmlElement(ElementName="Cfetotmntpagarerrordsc"  )]
      public string gxTpr_Cfetotmntpagarerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrordsc = value;
            SetDirty("Cfetotmntpagarerrordsc");
         }
      }

      /// <summary>
      /// This code has no range check beyond the short type itself.
      /// </summary>
      [SoapElement(ElementName="Cfetotmnttotalerrorcode" )]
      [XmlElement(ElementName="Cfetotmnttotalerrorcode"  )]
      public short gxTpr_Cfetotmnttotalerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrorcode = value;
            SetDirty("Cfetotmnttotalerrorcode");
         }
      }

      /// <summary>
      /// This description is initialized to empty in both construction paths.
      /// </summary>
      [SoapElement(ElementName="Cfetotmnttotalerrordsc" )]
      [XmlElement(ElementName="Cfetotmnttotalerrordsc"  )]
      public string gxTpr_Cfetotmnttotalerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrordsc = value;
            SetDirty("Cfetotmnttotalerrordsc");
         }
      }

      /// <summary>
      /// This is the last scalar code. ToJSON writes it and its description just before the
      /// optional collections.
      /// </summary>
      [SoapElement(ElementName="Cfetotmnttotretidoerrorcode" )]
      [XmlElement(ElementName="Cfetotmnttotretidoerrorcode"  )]
      public short gxTpr_Cfetotmnttotretidoerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrorcode = value;
            SetDirty("Cfetotmnttotretidoerrorcode");
         }
      }

      /// <summary>
      /// This is the last scalar description. After this pair, ToJSON moves to the null-checked
      /// members.
      /// </summary>
      [SoapElement(ElementName="Cfetotmnttotretidoerrordsc" )]
      [XmlElement(ElementName="Cfetotmnttotretidoerrordsc"  )]
      public string gxTpr_Cfetotmnttotretidoerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrordsc = value;
            SetDirty("Cfetotmnttotretidoerrordsc");
         }
      }

      /// <summary>
      /// This is serialized as an XML array named DescAdi with DescAdiItem elements.
      /// IsNullable=false makes XmlSerializer omit null entries instead of writing nil elements.
      /// </summary>
      [SoapElement(ElementName="DescAdi" )]
      [XmlArray(ElementName="DescAdi"  )]
      [XmlArrayItemAttribute(ElementName="DescAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEValidacao_DescAdiItem> gxTpr_Descadi
      {
         get {
            // The first read builds an empty collection bound to context, typed by the name
            // "SDTCFEValidacao.DescAdiItem" with an empty namespace. Later reads return that same
            // instance, so callers can add items to it directly.
            if ( gxTv_SdtSDTCFEValidacao_Descadi == null )
            {
               gxTv_SdtSDTCFEValidacao_Descadi = new GXBaseCollection<SdtSDTCFEValidacao_DescAdiItem>( context, "SDTCFEValidacao.DescAdiItem", "");
            }
            return gxTv_SdtSDTCFEValidacao_Descadi ;
         }
         // The setter replaces the whole instance. Assigning null makes the next read create a
         // fresh empty collection, and until that read ToJSON omits the DescAdi key.
         set {
            gxTv_SdtSDTCFEValidacao_Descadi = value;
            SetDirty("Descadi");
         }
      }

      /// <summary>
      /// Itens uses the same lazy-create getter and replace-on-set pattern as DescAdi, with
      /// ItensItem as the XML item element.
      /// </summary>
      [SoapElement(ElementName="Itens" )]
      [XmlArray(ElementName="Itens"  )]
      [XmlArrayItemAttribute(ElementName="ItensItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEValidacao_ItensItem> gxTpr_Itens
      {
         get {
            if ( gxTv_SdtSDTCFEValidacao_Itens == null )
            {
               gxTv_SdtSDTCFEValidacao_Itens = new GXBaseCollection<SdtSDTCFEValidacao_ItensItem>( context, "SDTCFEValidacao.ItensItem", "");
            }
            return gxTv_SdtSDTCFEValidacao_Itens ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Itens = value;
            SetDirty("Itens");
         }
      }

      /// <summary>
      /// RetPerc uses the same lazy collection pattern, with RetPercItem as the XML item element
      /// and "SDTCFEValidacao.RetPercItem" as the type name.
      /// </summary>
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEValidacao_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTCFEValidacao_Retperc == null )
            {
               gxTv_SdtSDTCFEValidacao_Retperc = new GXBaseCollection<SdtSDTCFEValidacao_RetPercItem>( context, "SDTCFEValidacao.RetPercItem", "");
            }
            return gxTv_SdtSDTCFEValidacao_Retperc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_Retperc = value;
            SetDirty("Retperc");
         }
      }

      /// <summary>
      /// This is a single nested object, not an array, so it uses XmlElement rather than XmlArray.
      /// </summary>
      [SoapElement(ElementName="TOTAIS" )]
      [XmlElement(ElementName="TOTAIS"  )]
      public SdtSDTCFETotais gxTpr_Totais
      {
         get {
            // On first read a SdtSDTCFETotais is created through its context constructor and then
            // reused. If this instance came from the parameterless constructor, it passes whatever
            // context the base holds.
            if ( gxTv_SdtSDTCFEValidacao_Totais == null )
            {
               gxTv_SdtSDTCFEValidacao_Totais = new SdtSDTCFETotais(context);
            }
            return gxTv_SdtSDTCFEValidacao_Totais ;
         }
         // Replacing or nulling the totals works like the collections: null is rebuilt on the next
         // read and skipped by ToJSON until then.
         set {
            gxTv_SdtSDTCFEValidacao_Totais = value;
            SetDirty("Totais");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the seventeen descriptions. Codes, collections and Totais keep their current
      /// values, so calling this on a used instance does not fully clear it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrordsc = "";
         gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by all instances of this class. It is declared here and is
      /// separate from the table in the RetPercItem class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The code fields rely on the C# default of 0, because neither constructor nor initialize
      /// assigns them.
      /// </summary>
      protected short gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotivabasicaerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotivaminimaerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotivaoutraerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotivataxbasicaerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotivataxminimaerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntcreditofiscalerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntexportacaoerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntimppercebidoerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntivabasicaerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntivaminimaerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntivaoutraerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntivasuspensoerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntnaofaturavelerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntnaogravadoerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmntpagarerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmnttotalerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_Cfetotmnttotretidoerrordsc ;
      /// <summary>
      /// A null here means the member has not been used. The getters replace null with a new
      /// object, and ToJSON checks for null to decide whether to write the key.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFEValidacao_DescAdiItem> gxTv_SdtSDTCFEValidacao_Descadi=null ;
      protected GXBaseCollection<SdtSDTCFEValidacao_ItensItem> gxTv_SdtSDTCFEValidacao_Itens=null ;
      protected GXBaseCollection<SdtSDTCFEValidacao_RetPercItem> gxTv_SdtSDTCFEValidacao_Retperc=null ;
      protected SdtSDTCFETotais gxTv_SdtSDTCFEValidacao_Totais=null ;
      #endregion
   }
}
