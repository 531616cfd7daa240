/*
 * Holds one ReferItem entry: a DateTime, a short IndGlobal, a string Motivo, an int Nro, a short
 * Seq, a string Serie and a short TipDoc. Every one except Seq has a validation-message string
 * beside it. XML and SOAP names come from the attributes, and ToJSON emits all thirteen values
 * under the same names. Values use spellings like "CFERefData", while messages use spellings like
 * "Cferefdatavalidamsg". Setters store a value and then call SetDirty with the field suffix. Only
 * the context constructor runs initialize, so the two constructors leave the object in different
 * starting states.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.ReferItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.ReferItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_ReferItem : GxUserType
   {
      /// <summary>
      /// Assigns nothing, unlike the parameterless constructors of the sibling item types. Every
      /// string field stays null until a deserializer or setter writes it. Cferefdata holds
      /// default(DateTime), which equals DateTime.MinValue.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ReferItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and then runs initialize. Strings start as "" and the date starts at
      /// DateTime.MinValue, so ToJSON on a fresh instance sees no null strings.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ReferItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper field is declared at the end of the class but behaves as in the sibling types:
      /// it is created once, shared as a static, never filled, and so returns null.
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
      /// The flag is unused. Thirteen members are written in this order through their getters, and
      /// on an instance built by the parameterless constructor the eight string members pass null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFERefData", gxTpr_Cferefdata, false);
         AddObjectProperty("Cferefdatavalidamsg", gxTpr_Cferefdatavalidamsg, false);
         AddObjectProperty("CFERefIndGlobal", gxTpr_Cferefindglobal, false);
         AddObjectProperty("Cferefindglobalvalidamsg", gxTpr_Cferefindglobalvalidamsg, false);
         AddObjectProperty("CFERefMotivo", gxTpr_Cferefmotivo, false);
         AddObjectProperty("Cferefmotivovalidamsg", gxTpr_Cferefmotivovalidamsg, false);
         AddObjectProperty("CFERefNro", gxTpr_Cferefnro, false);
         AddObjectProperty("Cferefnrovalidamsg", gxTpr_Cferefnrovalidamsg, false);
         AddObjectProperty("CFERefSeq", gxTpr_Cferefseq, false);
         AddObjectProperty("CFERefSerie", gxTpr_Cferefserie, false);
         AddObjectProperty("Cferefserievalidamsg", gxTpr_Cferefserievalidamsg, false);
         AddObjectProperty("CFERefTipDoc", gxTpr_Cfereftipdoc, false);
         AddObjectProperty("Cfereftipdocvalidamsg", gxTpr_Cfereftipdocvalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A DateTime, and its start value is DateTime.MinValue on both constructor paths. Code that
      /// tests for an unset date can compare against DateTime.MinValue.
      /// </summary>
      [SoapElement(ElementName="CFERefData" )]
      [XmlElement(ElementName="CFERefData"  )]
      public DateTime gxTpr_Cferefdata
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdata ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdata = value;
            SetDirty("Cferefdata");
         }
      }

      [SoapElement(ElementName="Cferefdatavalidamsg" )]
      [XmlElement(ElementName="Cferefdatavalidamsg"  )]
      public string gxTpr_Cferefdatavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdatavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdatavalidamsg = value;
            SetDirty("Cferefdatavalidamsg");
         }
      }

      /// <summary>
      /// A short whose default of 0 is also a valid value, so reading 0 does not show whether it
      /// was set.
      /// </summary>
      [SoapElement(ElementName="CFERefIndGlobal" )]
      [XmlElement(ElementName="CFERefIndGlobal"  )]
      public short gxTpr_Cferefindglobal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefindglobal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefindglobal = value;
            SetDirty("Cferefindglobal");
         }
      }

      [SoapElement(ElementName="Cferefindglobalvalidamsg" )]
      [XmlElement(ElementName="Cferefindglobalvalidamsg"  )]
      public string gxTpr_Cferefindglobalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefindglobalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefindglobalvalidamsg = value;
            SetDirty("Cferefindglobalvalidamsg");
         }
      }

      /// <summary>
      /// A string that stays null after the parameterless constructor and is "" after the context
      /// constructor.
      /// </summary>
      [SoapElement(ElementName="CFERefMotivo" )]
      [XmlElement(ElementName="CFERefMotivo"  )]
      public string gxTpr_Cferefmotivo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivo = value;
            SetDirty("Cferefmotivo");
         }
      }

      [SoapElement(ElementName="Cferefmotivovalidamsg" )]
      [XmlElement(ElementName="Cferefmotivovalidamsg"  )]
      public string gxTpr_Cferefmotivovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivovalidamsg = value;
            SetDirty("Cferefmotivovalidamsg");
         }
      }

      /// <summary>
      /// The one int field. It holds up to 2147483647, a much wider range than the 32767 limit of
      /// the short fields beside it.
      /// </summary>
      [SoapElement(ElementName="CFERefNro" )]
      [XmlElement(ElementName="CFERefNro"  )]
      public int gxTpr_Cferefnro
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefnro ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefnro = value;
            SetDirty("Cferefnro");
         }
      }

      [SoapElement(ElementName="Cferefnrovalidamsg" )]
      [XmlElement(ElementName="Cferefnrovalidamsg"  )]
      public string gxTpr_Cferefnrovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefnrovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefnrovalidamsg = value;
            SetDirty("Cferefnrovalidamsg");
         }
      }

      /// <summary>
      /// The sequence is the only member without a validation message, and nothing initializes it,
      /// so it reads 0 until set.
      /// </summary>
      [SoapElement(ElementName="CFERefSeq" )]
      [XmlElement(ElementName="CFERefSeq"  )]
      public short gxTpr_Cferefseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefseq = value;
            SetDirty("Cferefseq");
         }
      }

      /// <summary>
      /// A string and not a number, so values with letters or leading zeros are kept as written.
      /// </summary>
      [SoapElement(ElementName="CFERefSerie" )]
      [XmlElement(ElementName="CFERefSerie"  )]
      public string gxTpr_Cferefserie
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserie ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserie = value;
            SetDirty("Cferefserie");
         }
      }

      [SoapElement(ElementName="Cferefserievalidamsg" )]
      [XmlElement(ElementName="Cferefserievalidamsg"  )]
      public string gxTpr_Cferefserievalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserievalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserievalidamsg = value;
            SetDirty("Cferefserievalidamsg");
         }
      }

      /// <summary>
      /// A short document-type code. For example, assigning 101 is stored as 101 and written under
      /// CFERefTipDoc in both XML and JSON.
      /// </summary>
      [SoapElement(ElementName="CFERefTipDoc" )]
      [XmlElement(ElementName="CFERefTipDoc"  )]
      public short gxTpr_Cfereftipdoc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cfereftipdoc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cfereftipdoc = value;
            SetDirty("Cfereftipdoc");
         }
      }

      /// <summary>
      /// The element and JSON name is "Cfereftipdocvalidamsg", the same spelling as its SetDirty
      /// key.
      /// </summary>
      [SoapElement(ElementName="Cfereftipdocvalidamsg" )]
      [XmlElement(ElementName="Cfereftipdocvalidamsg"  )]
      public string gxTpr_Cfereftipdocvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cfereftipdocvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cfereftipdocvalidamsg = value;
            SetDirty("Cfereftipdocvalidamsg");
         }
      }
      #endregion

      #region Initialization

      /// <summary>
      /// Sets the date explicitly and all eight strings. IndGlobal, Nro, Seq and TipDoc are left
      /// untouched, so on a used object they keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdata = DateTime.MinValue;
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdatavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefindglobalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivo = "";
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefnrovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserie = "";
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserievalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cfereftipdocvalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The protected fields back the properties. Writing one directly bypasses the SetDirty call
      /// that every setter makes.
      /// </summary>
      protected DateTime gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdata ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefdatavalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefindglobal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefindglobalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefmotivovalidamsg ;
      protected int gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefnro ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefnrovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefseq ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserie ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cferefserievalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cfereftipdoc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ReferItem_Cfereftipdocvalidamsg ;
      /// <summary>
      /// Private static, so it is reachable only through JsonMap and is common to every instance.
      /// </summary>
      private static Hashtable mapper;
      #endregion
   }
}
